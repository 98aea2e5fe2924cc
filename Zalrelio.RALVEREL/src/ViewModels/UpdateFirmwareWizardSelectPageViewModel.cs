using System.Collections.ObjectModel;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The page of the firmware update wizard that chooses a device already in update (DFU) mode,
    /// when the wizard was started without a connected device.
    /// </summary>
    public sealed class UpdateFirmwareWizardSelectPageViewModel : WizardPageViewModel
    {
        private readonly ObservableCollection<UpdateFirmwareWizardDeviceViewModel> _devices;
        private UpdateFirmwareWizardDeviceViewModel _selectedDevice;

        /// <summary>Gets the devices in update mode found so far.</summary>
        public ObservableCollection<UpdateFirmwareWizardDeviceViewModel> Devices
        {
            get { return this._devices; }
        }

        /// <summary>Gets a value indicating whether no device has been found yet.</summary>
        public bool IsSearching
        {
            get { return this._devices.Count == 0; }
        }

        /// <summary>Gets or sets the chosen device.</summary>
        public UpdateFirmwareWizardDeviceViewModel SelectedDevice
        {
            get
            {
                return this._selectedDevice;
            }
            set
            {
                if (this._selectedDevice != value)
                {
                    this._selectedDevice = value;
                    this.OnPropertyChanged("SelectedDevice");
                }
            }
        }

        public override bool IsValid()
        {
            return this._selectedDevice != null && this._selectedDevice.IsEnabled;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFirmwareWizardSelectPageViewModel"/> class.
        /// </summary>
        public UpdateFirmwareWizardSelectPageViewModel()
            : base(Resources.UpdateFirmwareWizardSelectPage_DisplayName, Resources.UpdateFirmwareWizardSelectPage_Description, false, false)
        {
            this._devices = new ObservableCollection<UpdateFirmwareWizardDeviceViewModel>();
            this._devices.CollectionChanged += (sender, e) => this.OnPropertyChanged("IsSearching");
        }
        #endregion
    }
}
