/*
 * Runs the main window's logic. It keeps the list of open devices, offers the menu commands that
 * act on the selected device, and shows every dialog those actions need. Devices join the list
 * from the connect wizard, from files opened by the user or named on the command line, and from a
 * background scanner while auto-connect is on. One collection-changed handler hooks each added
 * device's dialog and close requests into this class and unhooks removed ones. A shared _modal
 * flag lets only one dialog flow run at a time, and the current item of the default view is the
 * selected device, which sets the window title.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents.Serialization;
using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.Windows;
using Microsoft.Win32;

namespace Zalrelio.RALVEREL.ViewModels
{
	#region Public classes
	public sealed class MainViewModel : ClosableViewModel
	{
		/// <summary>
		/// Holds every device shown in the window. Adding or removing items fires the constructor's
		/// handler, which subscribes or unsubscribes the device's events and rebuilds the restart
		/// command line.
		/// </summary>
		private readonly ObservableCollection<DeviceViewModel> _devices;
		/// <summary>
		/// Default view over _devices. Its current item is the selected device: it sets the title
		/// and is moved by the open, connect and scanner paths.
		/// </summary>
		private readonly ICollectionView _devicesView;
		private CommandViewModel _connectCommand;
		private CommandViewModel _disconnectCommand;
		private CommandViewModel _openCommand;
		private CommandViewModel _saveCommand;
		private CommandViewModel _printPreviewCommand;
		private CommandViewModel _revertCommand;
		private CommandViewModel _saveCopyCommand;
		private CommandViewModel _serviceInfoCommand;
		private CommandViewModel _firmwareCommand;
		private CommandViewModel _importLicenseCommand;
		private CommandViewModel _aboutCommand;
		private CommandViewModel _optionsCommand;
		private DeviceScanner _autoScanner;
		/// <summary>
		/// Set while a dialog flow from this class is open. Each flow checks it first and returns,
		/// or cancels the request, when it is already set; each clears it in a finally block.
		/// </summary>
		private bool _modal;
		/// <summary>
		/// Fixed in the constructor by probing the native DFU entry point. When it is false, the
		/// firmware command's check fails.
		/// </summary>
		private readonly bool _isDfuAvailable;

		public IList<DeviceViewModel> Devices
		{
			get
			{
				return _devices;
			}
		}

		/// <summary>
		/// Each command is built on first read and then cached. The parameter is cast with as, so a
		/// parameter of another type arrives as null, and the matching Can method then returns
		/// false.
		/// </summary>
		public CommandViewModel ConnectCommand
		{
			get
			{
				if (_connectCommand is null)
					_connectCommand = new CommandViewModel(Properties.Resources.Main_Command_Connect, Properties.Resources.Main_Command_Connect_Description, delegate (object parameter) { Connect(); }, parameter => CanConnect());
				return _connectCommand;
			}
		}

		public CommandViewModel DisconnectCommand
		{
			get
			{
				if (_disconnectCommand is null)
					_disconnectCommand = new CommandViewModel(Properties.Resources.Main_Command_Disconnect, Properties.Resources.Main_Command_Disconnect_Description, delegate (object parameter) { Disconnect(parameter as ClosableViewModel); }, parameter => CanDisconnect(parameter as ClosableViewModel));
				return _disconnectCommand;
			}
		}

		public CommandViewModel OpenCommand
		{
			get
			{
				if (_openCommand is null)
					_openCommand = new CommandViewModel(Properties.Resources.Main_Command_Open, Properties.Resources.Main_Command_Open_Description, delegate (object parameter) { Open(); }, parameter => CanOpen());
				return _openCommand;
			}
		}

		public CommandViewModel SaveCommand
		{
			get
			{
				if (_saveCommand is null)
					_saveCommand = new CommandViewModel(Properties.Resources.Main_Command_Save, Properties.Resources.Main_Command_Save_Description, delegate (object parameter) { Save(parameter as DeviceViewModel); }, parameter => CanSave(parameter as DeviceViewModel));
				return _saveCommand;
			}
		}

		public CommandViewModel PrintPreviewCommand
		{
			get
			{
				if (_printPreviewCommand is null)
					_printPreviewCommand = new CommandViewModel(Properties.Resources.Main_Command_PrintPreview, Properties.Resources.Main_Command_PrintPreview_Description, delegate (object parameter) { PrintPreview(parameter as DeviceViewModel); }, parameter => CanPrintPreview(parameter as DeviceViewModel));
				return _printPreviewCommand;
			}
		}

		public CommandViewModel RevertCommand
		{
			get
			{
				if (_revertCommand is null)
					_revertCommand = new CommandViewModel(Properties.Resources.Main_Command_Revert, Properties.Resources.Main_Command_Revert_Description, delegate (object parameter) { Revert(parameter as DeviceViewModel); }, parameter => CanRevert(parameter as DeviceViewModel));
				return _revertCommand;
			}
		}

		public CommandViewModel SaveCopyCommand
		{
			get
			{
				if (_saveCopyCommand is null)
					_saveCopyCommand = new CommandViewModel(Properties.Resources.Main_Command_SaveCopy, Properties.Resources.Main_Command_SaveCopy_Description, delegate (object parameter) { SaveCopy(parameter as DeviceViewModel); }, parameter => CanSaveCopy(parameter as DeviceViewModel));
				return _saveCopyCommand;
			}
		}

		public CommandViewModel ServiceInfoCommand
		{
			get
			{
				if (_serviceInfoCommand is null)
					_serviceInfoCommand = new CommandViewModel(Properties.Resources.Main_Command_ServiceInfo, Properties.Resources.Main_Command_ServiceInfo_Description, delegate (object parameter) { ShowServiceInfo(parameter as DeviceViewModel); }, parameter => CanShowServiceInfo(parameter as DeviceViewModel));
				return _serviceInfoCommand;
			}
		}

		public CommandViewModel FirmwareCommand
		{
			get
			{
				// Unlike the other device commands, a null parameter still passes this check, so
				// the firmware wizard can start with no device chosen.
				if (_firmwareCommand is null)
					_firmwareCommand = new CommandViewModel(Properties.Resources.Main_Command_Firmware, Properties.Resources.Main_Command_Firmware_Description, delegate (object parameter) { UpdateFirmware(parameter as DeviceViewModel); }, parameter => CanUpdateFirmware(parameter as DeviceViewModel));
				return _firmwareCommand;
			}
		}

		public CommandViewModel ImportLicenseCommand
		{
			get
			{
				// This command, About and Options are built without a can-execute delegate.
				if (_importLicenseCommand is null)
					_importLicenseCommand = new CommandViewModel(Properties.Resources.Main_Command_ImportLicense, Properties.Resources.Main_Command_ImportLicense_Description, delegate (object parameter) { ImportLicense(); });
				return _importLicenseCommand;
			}
		}

		public CommandViewModel AboutCommand
		{
			get
			{
				if (_aboutCommand is null)
					_aboutCommand = new CommandViewModel(string.Format(Properties.Resources.Main_Command_About, App.ApplicationTitle), string.Format(Properties.Resources.Main_Command_About_Description, App.ApplicationTitle), delegate (object parameter) { ShowAbout(); });
				return _aboutCommand;
			}
		}

		public CommandViewModel OptionsCommand
		{
			get
			{
				if (_optionsCommand is null)
					_optionsCommand = new CommandViewModel(Properties.Resources.Main_Command_Options, Properties.Resources.Main_Command_Options_Description, delegate (object parameter) { ShowOptions(); });
				return _optionsCommand;
			}
		}

		public bool IsDfuAvailable
		{
			get
			{
				return _isDfuAvailable;
			}
		}

		public override string DisplayName
		{
			get
			{
				// For example, a current device named "Unit A" with unsaved changes gives "Unit A*
				// - " followed by the application title. With no current device, only the title is
				// shown.
				DeviceViewModel device = _devicesView.CurrentItem as DeviceViewModel;
				if (device != null)
					return string.Format(device.IsDirty ? "{0}* - {1}" : "{0} - {1}", device.DisplayName, App.ApplicationTitle);
				else
					return App.ApplicationTitle;
			}
		}
		#endregion

		#region Public methods
		public void ShowAbout()
		{
			if (_modal)
				return;
			// The flag is raised before the window is built and lowered in finally, so an
			// exception from the dialog still clears it.
			_modal = true;
			try
			{
				using (AboutViewModel viewModel = new AboutViewModel())
				{
					AboutDialog aboutWindow = new AboutDialog(viewModel);
					aboutWindow.Owner = Application.Current.MainWindow;
					aboutWindow.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
			}
		}

		public void ShowOptions()
		{
			if (_modal)
				return;
			_modal = true;
			try
			{
				using (OptionsViewModel viewModel = new OptionsViewModel())
				{
					OptionsDialog optionsWindow = new OptionsDialog(viewModel);
					optionsWindow.Owner = Application.Current.MainWindow;
					optionsWindow.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
			}
		}

		/// <summary>
		/// Starts the license wizard with no file chosen in advance.
		/// </summary>
		public void ImportLicense()
		{
			ImportLicense(null);
		}

		/// <summary>
		/// fileName preselects a license file for the wizard, as done for .ralverel-lic
		/// command-line arguments. The call does nothing while another dialog is open.
		/// </summary>
		public void ImportLicense(string fileName)
		{
			if (_modal)
				return;
			_modal = true;
			try
			{
				using (LicenseImportWizardViewModel viewModel = new LicenseImportWizardViewModel(fileName))
				{
					WizardDialog importLicenseWindow = new WizardDialog(viewModel);
					importLicenseWindow.Owner = Application.Current.MainWindow;
					// The wizard raises this when it needs a path. The handler fills e.FileName
					// and sets e.Cancel when the user backs out of the dialog.
					viewModel.RequestFileDialog += (sender, e) =>
					{
						OpenFileDialog fileDialog = new OpenFileDialog
						{
							DefaultExt = ".ralverel-lic",
							Filter = Properties.Resources.LicenseImportWizardRequestFileDialog_Filter,
							FilterIndex = 2,
							Title = Properties.Resources.LicenseImportWizardRequestFileDialog_DisplayName,
							ValidateNames = true
						};
						if (!string.IsNullOrEmpty(e.FileName))
						{
							try
							{
								string suggestedName = Path.GetFileName(e.FileName);
								fileDialog.FileName = suggestedName;
								// The folder is whatever precedes the file name in the suggested
								// path. For example, "C:\logs\a.ralverel-log" gives "C:\logs\".
								// Malformed paths are ignored and the dialog opens in its default
								// folder.
								fileDialog.InitialDirectory = e.FileName.Substring(0, e.FileName.Length - suggestedName.Length);
							}
							catch
							{
								// Do nothing.
							}
						}
						// e.FileName is overwritten even on cancel, with whatever the dialog holds
						// at that point.
						e.Cancel = fileDialog.ShowDialog(importLicenseWindow) != true;
						e.FileName = fileDialog.FileName;
					};
					importLicenseWindow.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
			}
		}

		public bool CanConnect()
		{
			// Connecting is offered only once a license string is stored in the security settings.
			return !string.IsNullOrEmpty(Security.Properties.Settings.Default.License);
		}

		public void Connect()
		{
			if (_modal)
				return;
			// Pausing the scanner keeps it from adding devices to _devices while the wizard, which
			// receives that same collection, is open. It is restarted in finally if auto-connect
			// is enabled at that point.
			if (Properties.Settings.Default.AutoConnect)
				_autoScanner.Stop();
			_modal = true;
			try
			{
				using (ConnectWizardViewModel viewModel = new ConnectWizardViewModel(_devices))
				{
					WizardDialog connectWindow = new WizardDialog(viewModel);
					connectWindow.Owner = Application.Current.MainWindow;
					viewModel.RequestFileDialog += (sender, e) =>
					{
						SaveFileDialog fileDialog = new SaveFileDialog
						{
							DefaultExt = ".ralverel-log",
							Filter = Properties.Resources.ConnectWizardRequestFileDialog_Filter,
							Title = Properties.Resources.ConnectWizardRequestFileDialog_DisplayName,
							ValidateNames = true
						};
						// The suggested path is split into file name and folder in the same way as
						// in the license wizard handler.
						if (!string.IsNullOrEmpty(e.FileName))
						{
							try
							{
								string fileName = Path.GetFileName(e.FileName);
								fileDialog.FileName = fileName;
								fileDialog.InitialDirectory = e.FileName.Substring(0, e.FileName.Length - fileName.Length);
							}
							catch
							{
								// Do nothing.
							}
						}

						// Adds the application's documents folder to the dialog's list of shortcut
						// places.
						fileDialog.CustomPlaces.Add(new FileDialogCustomPlace(App.DocumentsFolder));

						e.Cancel = fileDialog.ShowDialog(connectWindow) != true;
						// If the chosen name lacks the default extension, the extension is
						// appended before the name is handed back.
						if (!string.IsNullOrWhiteSpace(fileDialog.FileName) && !fileDialog.FileName.EndsWith(fileDialog.DefaultExt, StringComparison.OrdinalIgnoreCase))
							fileDialog.FileName = fileDialog.FileName + "." + fileDialog.DefaultExt;
						e.FileName = fileDialog.FileName;
					};
					// When the wizard ends with success, the last device in the view becomes
					// current.
					if (connectWindow.ShowDialog() == true)
						_devicesView.MoveCurrentToLast();
				}
			}
			finally
			{
				_modal = false;
				if (Properties.Settings.Default.AutoConnect)
					_autoScanner.Start();
			}
		}

		public bool CanUpdateFirmware(DeviceViewModel device)
		{
			// Requires a license, the native DFU library, and either no device or one that can
			// enter DFU mode.
			return !string.IsNullOrEmpty(Security.Properties.Settings.Default.License) && _isDfuAvailable && (device is null || device.CanEnterDfu);
		}

		public void UpdateFirmware(DeviceViewModel device)
		{
			// Unlike Connect, this method re-checks its own predicate, so a direct call can't skip
			// the license and DFU checks.
			if (!CanUpdateFirmware(device) || _modal)
				return;
			if (Properties.Settings.Default.AutoConnect)
				_autoScanner.Stop();
			_modal = true;
			try
			{
				// The wizard receives the whole device list plus the chosen device, which may be
				// null.
				using (UpdateFirmwareWizardViewModel viewModel = new UpdateFirmwareWizardViewModel(_devices, device))
				{
					WizardDialog updateFirmwareWindow = new WizardDialog(viewModel);
					updateFirmwareWindow.Owner = Application.Current.MainWindow;
					viewModel.RequestFileDialog += (sender, e) =>
					{
						OpenFileDialog fileDialog = new OpenFileDialog
						{
							DefaultExt = ".dfu",
							Filter = Properties.Resources.UpdateFirmwareWizardRequestFileDialog_Filter,
							FilterIndex = 2,
							Title = Properties.Resources.UpdateFirmwareWizardRequestFileDialog_DisplayName,
							ValidateNames = true
						};
						if (!string.IsNullOrEmpty(e.FileName))
						{
							try
							{
								string fileName = Path.GetFileName(e.FileName);
								fileDialog.FileName = fileName;
								fileDialog.InitialDirectory = e.FileName.Substring(0, e.FileName.Length - fileName.Length);
							}
							catch
							{
								// Do nothing.
							}
						}
						e.Cancel = fileDialog.ShowDialog(updateFirmwareWindow) != true;
						e.FileName = fileDialog.FileName;
					};
					updateFirmwareWindow.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
				if (Properties.Settings.Default.AutoConnect)
					_autoScanner.Start();
			}
		}

		public bool CanOpen()
		{
			return !string.IsNullOrEmpty(Security.Properties.Settings.Default.License);
		}

		public void Open()
		{
			if (!CanOpen() || _modal)
				return;
			_modal = true;
			try
			{
				OpenFileDialog fileDialog = new OpenFileDialog
				{
					DefaultExt = ".ralverel-log",
					Filter = Properties.Resources.Main_OpenFileDialog_Filter,
					FilterIndex = 2,
					Title = Properties.Resources.Main_OpenFileDialog_DisplayName,
					Multiselect = true,
					ValidateNames = true
				};
				fileDialog.CustomPlaces.Add(new FileDialogCustomPlace(App.DocumentsFolder));
				if (fileDialog.ShowDialog(Application.Current.MainWindow) != true)
					return;
				// Each selected file goes through Open(string) while _modal is still set. A
				// failure on one file is reported in a message dialog, and the loop goes on to the
				// next file.
				foreach (string fileName in fileDialog.FileNames)
					Open(fileName);
			}
			finally
			{
				_modal = false;
			}
		}

		public void Open(string fileName)
		{
			if (fileName is null)
				throw new ArgumentNullException(nameof(fileName));
			string title = null;
			string description = null;
			try
			{
				// The full path makes a relative and an absolute spelling of the same file compare
				// equal. The comparison also ignores case, so "C:\Logs\A.ralverel-log" and
				// "c:\logs\a.ralverel-log" find the same device.
				string path = Path.GetFullPath(fileName);
				DeviceViewModel foundDevice = _devices.FirstOrDefault(vm => vm != null && string.Equals(vm.FileName, path, StringComparison.OrdinalIgnoreCase));
				// A file that is already open is only selected, not loaded a second time.
				if (foundDevice is null)
				{
					foundDevice = DeviceViewModel.FromFile(path);
					// Adding the device triggers the collection handler, which hooks its events
					// and records the path in the recent documents list.
					_devices.Add(foundDevice);
				}
				_devicesView.MoveCurrentTo(foundDevice);
			}
			catch (UnauthorizedAccessException)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_Unauthorized_Description;
			}
			catch (NotImplementedException)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_NotSupported_Description;
			}
			catch (SerializationException)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_BadFormat_Description;
			}
			catch (FileNotFoundException)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_NotFound_Description;
			}
			catch (DirectoryNotFoundException)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_NotFound_Description;
			}
			catch (Exception)
			{
				title = string.Format(Properties.Resources.Main_OpenError, Path.GetFileName(fileName));
				description = Properties.Resources.Main_OpenError_Failed_Description;
			}
			// title is set only in the catch blocks, so the error dialog appears only when loading
			// failed. It goes through the same handler the devices use, with this class as sender.
			if (title != null)
				Device_RequestMessageDialog(this, new RequestMessageDialogEventArgs(description, title, App.ApplicationTitle, RequestMessageDialogImage.Error));
		}

		public bool CanSave(DeviceViewModel device)
		{
			// Saving means applying pending changes to a configuration device; any other device
			// fails this check.
			return device != null && device.IsConfiguration && device.CanApply;
		}

		public void Save(DeviceViewModel device)
		{
			if (!CanSave(device))
				return;
			device.Apply();
		}

		public bool CanPrintPreview(DeviceViewModel device)
		{
			// Preview requires an initialized device with no apply or update running, and that is
			// either closed or has no unsaved changes.
			return device != null && device.IsInitialized && !device.IsApplyBusy && !device.IsUpdateBusy && (device.IsClosed || !device.IsDirty);
		}

		public void PrintPreview(DeviceViewModel device)
		{
			if (!CanPrintPreview(device) || _modal)
				return;
			_modal = true;
			try
			{
				using (PrintPreviewViewModel viewModel = new PrintPreviewViewModel(device))
				{
					PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog(viewModel);
					printPreviewDialog.Owner = Application.Current.MainWindow;
					viewModel.RequestFileDialog += (sender, e) =>
					{
						SaveFileDialog fileDialog = new SaveFileDialog
						{
							DefaultExt = ".docx",
							Filter = Properties.Resources.Print_SaveFileDialog_Filter,
							Title = Properties.Resources.Print_SaveFileDialog_DisplayName,
							ValidateNames = true
						};
						if (!string.IsNullOrEmpty(e.FileName))
						{
							try
							{
								string fileName = Path.GetFileName(e.FileName);
								fileDialog.FileName = fileName;
								fileDialog.InitialDirectory = e.FileName.Substring(0, e.FileName.Length - fileName.Length);
							}
							catch
							{
								// Do nothing.
							}
						}

						e.Cancel = fileDialog.ShowDialog(printPreviewDialog) != true;
						// The extension follows the filter the user picked: filter 1 adds .docx
						// and filter 2 adds .xlsx, while a name already ending in the right one is
						// kept. For example, "report" saved with filter 2 becomes "report.xlsx".
						if (!string.IsNullOrWhiteSpace(fileDialog.FileName) && !e.Cancel)
						{
							if (fileDialog.FilterIndex == 1 && !fileDialog.FileName.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
								fileDialog.FileName = fileDialog.FileName + ".docx";
							else if (fileDialog.FilterIndex == 2 && !fileDialog.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
								fileDialog.FileName = fileDialog.FileName + ".xlsx";
						}
						e.FileName = fileDialog.FileName;
					};
					viewModel.RequestPrintDialog += (sender, e) =>
					{
						// The print dialog starts from the page range, queue and ticket supplied
						// by the preview. The user's choices are copied back into the event after
						// the dialog closes.
						PrintDialog printDialog = new PrintDialog
						{
							MinPage = 1,
							MaxPage = (uint)e.MaxPageCount,
							UserPageRangeEnabled = true,
							PageRange = e.PageRange,
							PageRangeSelection = e.PageRangeSelection,
							PrintQueue = e.PrintQueue,
							PrintTicket = e.PrintTicket
						};
						// PrintDialog.ShowDialog takes no owner argument. So the preview dialog
						// stands in as the application's main window while the print dialog is
						// open, and the previous main window is put back afterwards.
						Window mainWindow = Application.Current.MainWindow;
						Application.Current.MainWindow = printPreviewDialog;
						e.Cancel = printDialog.ShowDialog() != true;
						Application.Current.MainWindow = mainWindow;
						e.PageRangeSelection = printDialog.PageRangeSelection;
						e.PageRange = printDialog.PageRange;
						e.PrintQueue = printDialog.PrintQueue;
						e.PrintTicket = printDialog.PrintTicket;
					};
					// Shared by the print progress handlers below. It starts with an indeterminate
					// bar and a Cancel button.
					TaskDialog progressDialog = new TaskDialog
					{
						Options = TaskDialogOptions.ShowProgressBar,
						Button = TaskDialogButton.Cancel,
						ProgressState = TaskDialogProgressState.Indeterminate,
						Caption = App.ApplicationTitle
					};
					// Page total used to scale the progress. It starts at 1 so that a progress
					// event arriving before the count is known still divides by a non-zero number;
					// the progress dialog request replaces it with the real count.
					int pages = 1;
					viewModel.RequestPrintProgressDialog += (sender, e) =>
					{
						pages = e.PageCount;
						progressDialog.MainInstruction = string.Format(Properties.Resources.Print_Progress_DisplayName, e.Title);
						// Pressing Cancel in the progress dialog sets e.Cancel for the preview.
						if (progressDialog.Show(printPreviewDialog) == TaskDialogResult.Cancel)
							e.Cancel = true;
					};
					viewModel.PrintProgressChanged += (sender, e) =>
					{
						progressDialog.Content = string.Format(Properties.Resources.Print_Progress_Description, e.Number, pages);
						// Fraction done; for example, page 3 of 12 gives 0.25.
						progressDialog.ProgressValue = (double)e.Number / pages;
					};
					viewModel.PrintCompleted += (sender, e) =>
					{
						// After a normal finish, Cancel is called on the progress dialog. A
						// cancelled print leaves the dialog as it is.
						if (!e.Cancelled)
							progressDialog.Cancel();
					};
					viewModel.RequestMessageDialog += (sender, e) =>
					{
						// Uses the same mapping as Device_RequestMessageDialog, but the dialog is
						// owned by the preview window instead of the main window.
						TaskDialogResult result = TaskDialog.Show(printPreviewDialog, e.Content, e.MainInstruction, e.Caption,
							e.Buttons == RequestMessageDialogButtons.OKCancel ? TaskDialogButton.OK | TaskDialogButton.Cancel : TaskDialogButton.OK,
							e.Image == RequestMessageDialogImage.Error ? TaskDialogImage.Error : TaskDialogImage.Warning);
						if (result != TaskDialogResult.OK)
							e.Cancel = true;
					};
					printPreviewDialog.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
			}
		}

		public bool CanDisconnect(ClosableViewModel device)
		{
			// Any closable view model qualifies, not only devices.
			return device != null;
		}

		public void Disconnect(ClosableViewModel device)
		{
			if (!CanDisconnect(device))
				return;
			device.Close();
		}

		public bool CanRevert(DeviceViewModel device)
		{
			return device != null && device.CanRevert;
		}

		public void Revert(DeviceViewModel device)
		{
			if (!CanRevert(device))
				return;
			device.Revert();
		}

		public bool CanSaveCopy(DeviceViewModel device)
		{
			return device != null && device.CanSaveCopy;
		}

		public void SaveCopy(DeviceViewModel device)
		{
			if (!CanSaveCopy(device))
				return;
			device.SaveCopy();
		}

		public bool CanShowServiceInfo(DeviceViewModel device)
		{
			// Service info is offered only for devices that are not configurations.
			return device != null && !device.IsConfiguration;
		}

		public void ShowServiceInfo(DeviceViewModel device)
		{
			if (!CanShowServiceInfo(device) || _modal)
				return;
			_modal = true;
			try
			{
				using (ServiceInfoViewModel viewModel = new ServiceInfoViewModel(device))
				{
					ServiceInfoDialog serviceInfoWindow = new ServiceInfoDialog(viewModel);
					serviceInfoWindow.Owner = Application.Current.MainWindow;
					serviceInfoWindow.ShowDialog();
				}
			}
			finally
			{
				_modal = false;
			}
		}
		#endregion

		#region Internal methods
		internal void ParseCommandLineArguments(string[] args)
		{
			if (args is null)
				return;
			foreach (string arg in args)
			{
				// Arguments starting with "-" or "/" are treated as switches and skipped.
				if (arg is null || arg.StartsWith("-") || arg.StartsWith("/"))
					continue;
				// License files go to the import wizard whatever the license state. Any other file
				// is opened only when a license is present and is otherwise ignored without a
				// message.
				if (arg.EndsWith(".ralverel-lic", StringComparison.OrdinalIgnoreCase))
					ImportLicense(arg);
				else if (CanOpen())
					Open(arg);
			}
		}
		#endregion

		#region Private methods
		private void Device_RequestImportFileDialog(object sender, RequestFileDialogEventArgs e)
		{
			// Another dialog is already open, so the request is refused through e.Cancel instead
			// of stacking a second dialog.
			if (_modal)
			{
				e.Cancel = true;
				return;
			}
			_modal = true;
			try
			{
				OpenFileDialog fileDialog = new OpenFileDialog
				{
					DefaultExt = ".ralverel-par",
					Filter = Properties.Resources.Device_RequestImportFileDialog_Filter,
					FilterIndex = 3,
					Title = Properties.Resources.Device_RequestImportFileDialog_DisplayName,
					ValidateNames = true
				};
				// FilterIndex is 1-based, so 3 preselects the third entry of the filter resource.
				e.Cancel = fileDialog.ShowDialog(Application.Current.MainWindow) != true;
				e.FileName = fileDialog.FileName;
			}
			finally
			{
				_modal = false;
			}
		}

		private void Device_RequestExportFileDialog(object sender, RequestFileDialogEventArgs e)
		{
			if (_modal)
			{
				e.Cancel = true;
				return;
			}
			_modal = true;
			try
			{
				SaveFileDialog fileDialog = new SaveFileDialog
				{
					DefaultExt = ".ralverel-par",
					Filter = Properties.Resources.Device_RequestExportFileDialog_Filter,
					Title = Properties.Resources.Device_RequestExportFileDialog_DisplayName,
					ValidateNames = true
				};
				e.Cancel = fileDialog.ShowDialog(Application.Current.MainWindow) != true;
				// Appends the default extension when it is missing, as in the connect wizard
				// handler.
				if (!string.IsNullOrWhiteSpace(fileDialog.FileName) && !fileDialog.FileName.EndsWith(fileDialog.DefaultExt, StringComparison.OrdinalIgnoreCase))
					fileDialog.FileName = fileDialog.FileName + "." + fileDialog.DefaultExt;
				e.FileName = fileDialog.FileName;
			}
			finally
			{
				_modal = false;
			}
		}

		private void Device_RequestSaveCopyFileDialog(object sender, RequestFileDialogEventArgs e)
		{
			if (_modal)
			{
				e.Cancel = true;
				return;
			}
			_modal = true;
			try
			{
				SaveFileDialog fileDialog = new SaveFileDialog
				{
					DefaultExt = ".ralverel-log",
					Filter = Properties.Resources.Device_RequestSaveCopyFileDialog_Filter,
					Title = Properties.Resources.Device_RequestSaveCopyFileDialog_DisplayName,
					ValidateNames = true
				};
				e.Cancel = fileDialog.ShowDialog(Application.Current.MainWindow) != true;
				if (!string.IsNullOrWhiteSpace(fileDialog.FileName) && !fileDialog.FileName.EndsWith(fileDialog.DefaultExt, StringComparison.OrdinalIgnoreCase))
					fileDialog.FileName = fileDialog.FileName + "." + fileDialog.DefaultExt;
				e.FileName = fileDialog.FileName;
			}
			finally
			{
				_modal = false;
			}
		}

		private void Device_RequestMessageDialog(object sender, RequestMessageDialogEventArgs e)
		{
			// Maps the request onto a task dialog owned by the main window. OKCancel gives OK and
			// Cancel buttons and other values give only OK; Error shows the error icon and every
			// other image the warning icon. Any result except OK, such as Cancel or closing the
			// dialog, sets e.Cancel.
			TaskDialogResult result = TaskDialog.Show(Application.Current.MainWindow, e.Content, e.MainInstruction, e.Caption,
				e.Buttons == RequestMessageDialogButtons.OKCancel ? TaskDialogButton.OK | TaskDialogButton.Cancel : TaskDialogButton.OK,
				e.Image == RequestMessageDialogImage.Error ? TaskDialogImage.Error : TaskDialogImage.Warning);
			if (result != TaskDialogResult.OK)
				e.Cancel = true;
		}

		private void Device_RequestClose(object sender, EventArgs e)
		{
			DeviceViewModel device = sender as DeviceViewModel;
			// A configuration device with changes not yet applied asks first. Yes applies the
			// changes and then closes, No closes without applying, and Cancel or closing the
			// dialog keeps the device open.
			if (device.IsConfiguration && device.CanApply)
			{
				TaskDialogResult dialogResult = TaskDialog.Show(Application.Current.MainWindow, Properties.Resources.Main_DisconnectError_Unsaved_Description, string.Format(Properties.Resources.Main_DisconnectError_Unsaved, device.SafeFileName), App.ApplicationTitle, TaskDialogButton.Yes | TaskDialogButton.No | TaskDialogButton.Cancel, TaskDialogImage.Warning);
				if (dialogResult == TaskDialogResult.Yes)
					device.Apply();
				else if (dialogResult != TaskDialogResult.No)
					return;
			}
			// Disposal comes before removal. The removal then fires the collection handler, which
			// unhooks this device's events and updates the restart arguments.
			device.Dispose();
			_devices.Remove(device);
		}

		private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			DeviceViewModel device = sender as DeviceViewModel;
			// Only an IsDirty change on the current device alters the title, so other property
			// changes don't refresh it.
			if (e.PropertyName == nameof(DeviceViewModel.IsDirty) && device.Equals(_devicesView.CurrentItem))
				OnPropertyChanged(nameof(DisplayName));
		}

		protected override void OnRequestClose()
		{
			// Applies the same unsaved-changes rule as closing one device, but asks once for all
			// devices. Several dirty devices get one prompt listing their names line by line, a
			// single one gets the one-device prompt, and with none the result stays No and no
			// prompt appears.
			DeviceViewModel[] dirtyDevices = _devices.Where(device => device.IsConfiguration && device.CanApply).ToArray();
			TaskDialogResult dialogResult = TaskDialogResult.No;
			if (dirtyDevices.Length > 1)
				dialogResult = TaskDialog.Show(Application.Current.MainWindow, Properties.Resources.Main_DisconnectError_Unsaved_Description, string.Format(Properties.Resources.Main_DisconnectMultipleError_Unsaved, dirtyDevices.Length, string.Join(Environment.NewLine, dirtyDevices.Select(d => d.SafeFileName))), App.ApplicationTitle, TaskDialogButton.Yes | TaskDialogButton.No | TaskDialogButton.Cancel, TaskDialogImage.Warning);
			else if (dirtyDevices.Length == 1)
				dialogResult = TaskDialog.Show(Application.Current.MainWindow, Properties.Resources.Main_DisconnectError_Unsaved_Description, string.Format(Properties.Resources.Main_DisconnectError_Unsaved, dirtyDevices[0].SafeFileName), App.ApplicationTitle, TaskDialogButton.Yes | TaskDialogButton.No | TaskDialogButton.Cancel, TaskDialogImage.Warning);
			// Yes applies every dirty device. Cancel or a dismissed dialog returns before
			// base.OnRequestClose, so the window stays open.
			if (dialogResult == TaskDialogResult.Yes)
			{
				foreach (DeviceViewModel device in dirtyDevices)
					device.Apply();
			}
			else if (dialogResult != TaskDialogResult.No)
				return;
			// The array snapshot is needed because an ObservableCollection throws if it is changed
			// while being enumerated. Devices are disposed and removed from last to first.
			foreach (DeviceViewModel device in _devices.Reverse().ToArray())
			{
				device.Dispose();
				_devices.Remove(device);
			}
			base.OnRequestClose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Releases the scanner first, then each device.
				if (_autoScanner != null)
					_autoScanner.Dispose();
				foreach (DeviceViewModel device in _devices)
					device.Dispose();
				// Clear raises a reset notification with no OldItems. So the constructor's handler
				// skips its unsubscribe loop here and only rebuilds the restart arguments from an
				// empty list.
				_devices.Clear();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the MainViewModel class.
		/// </summary>
		internal MainViewModel()
		{
			try
			{
				// Prelink resolves the native STDFU_Open entry point now. If the library or entry
				// point can't be loaded, it throws; the catch swallows the exception and
				// _isDfuAvailable stays false.
				Marshal.Prelink(typeof(DfuDevice).GetMethod("STDFU_Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic));
				_isDfuAvailable = true;
			}
			catch
			{
				// The STDFU.DLL library is not installed on this computer :-(
			}
			_devices = new ObservableCollection<DeviceViewModel>();
			// Runs on every change to the list. Added devices get this class's handlers and their
			// file added to the recent documents; removed devices lose the handlers; in every case
			// the restart command line is rebuilt from the FileName of all current devices.
			_devices.CollectionChanged += (sender, e) =>
			{
				if (e.NewItems != null && e.NewItems.Count > 0)
				{
					foreach (DeviceViewModel device in e.NewItems)
					{
						device.RequestClose += Device_RequestClose;
						device.PropertyChanged += Device_PropertyChanged;
						device.RequestImportFileDialog += Device_RequestImportFileDialog;
						device.RequestExportFileDialog += Device_RequestExportFileDialog;
						device.RequestSaveCopyFileDialog += Device_RequestSaveCopyFileDialog;
						device.RequestMessageDialog += Device_RequestMessageDialog;
						if (!string.IsNullOrEmpty(device.FileName))
							ApplicationManager.AddPathToRecentDocs(device.FileName);
					}
				}
				if (e.OldItems != null && e.OldItems.Count > 0)
				{
					foreach (DeviceViewModel device in e.OldItems)
					{
						device.RequestClose -= Device_RequestClose;
						device.PropertyChanged -= Device_PropertyChanged;
						device.RequestImportFileDialog -= Device_RequestImportFileDialog;
						device.RequestExportFileDialog -= Device_RequestExportFileDialog;
						device.RequestSaveCopyFileDialog -= Device_RequestSaveCopyFileDialog;
						device.RequestMessageDialog -= Device_RequestMessageDialog;
					}
				}
				ApplicationManager.Current.UpdateRestartCommandLineArguments(Devices.Select(device => device.FileName).ToArray());
			};
			_devicesView = CollectionViewSource.GetDefaultView(Devices);
			// Changing the selected device refreshes the title.
			_devicesView.CurrentChanged += (sender, e) => OnPropertyChanged(nameof(DisplayName));
			_autoScanner = new DeviceScanner();
			// Runs when the scanner finds a device. It opens the device, builds its model and view
			// model, and appends the view model to the list.
			_autoScanner.Found += (sender, e) =>
			{
				DeviceModel model = null;
				try
				{
					Device device = e.Device.Create();
					// If building the model fails, the raw device is disposed here and the
					// exception is rethrown. The outer catch swallows it, so the failed device is
					// dropped without a message.
					try
					{
						model = DeviceModel.Create(device);
					}
					catch
					{
						device.Dispose();
						throw;
					}
					DeviceViewModel viewModel = new DeviceViewModel(model, null);
					DeviceViewModel oldViewModel = _devicesView.CurrentItem as DeviceViewModel;
					_devices.Add(viewModel);
					// The new device is selected unless a dialog is open and some device is
					// already current. If no device is current, it is selected even during a
					// dialog.
					if (!_modal || _devicesView.CurrentItem is null)
						_devicesView.MoveCurrentTo(viewModel);
					// The new device's item view takes the position the previously current device
					// had in its own item view, or 0 if there was no such device. For example, a
					// user on the third item of the old device lands on the third item of the new
					// one.
					int oldCurrentPosition = 0;
					if (oldViewModel != null)
						oldCurrentPosition = CollectionViewSource.GetDefaultView(oldViewModel.Items).CurrentPosition;
					CollectionViewSource.GetDefaultView(viewModel.Items).MoveCurrentToPosition(oldCurrentPosition);
				}
				catch
				{
					// Any failure after the model exists disposes the model; the error itself is
					// not reported.
					if (model != null)
						model.Dispose();
				}
			};
			// Scanning starts at construction only when auto-connect is on.
			if (Properties.Settings.Default.AutoConnect)
				_autoScanner.Start();
			Properties.Settings.Default.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Properties.Settings.AutoConnect))
				{
					// Turning auto-connect on starts the scanner unless it is already busy;
					// turning it off stops the scanner.
					if (Properties.Settings.Default.AutoConnect && !_autoScanner.IsBusy)
						_autoScanner.Start();
					else if (!Properties.Settings.Default.AutoConnect)
						_autoScanner.Stop();
				}
			};
		}
		#endregion
	}
}
