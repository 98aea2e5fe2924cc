using System.Collections.ObjectModel;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The first page of the connect wizard: the device to connect and the session file; an empty
    /// file name means an automatic name in the documents folder.
    /// </summary>
    public sealed class ConnectWizardSelectPageViewModel : WizardFilePageViewModel
    {
        private readonly ObservableCollection<ConnectWizardDeviceViewModel> _devices;
        private ConnectWizardDeviceViewModel _selectedDevice;

        /// <summary>Gets the devices found so far.</summary>
        public ObservableCollection<ConnectWizardDeviceViewModel> Devices
        {
            get { return this._devices; }
        }

        /// <summary>Gets a value indicating whether no device has been found yet.</summary>
        public bool IsSearching
        {
            get { return this._devices.Count == 0; }
        }

        /// <summary>Gets or sets the chosen device.</summary>
        public ConnectWizardDeviceViewModel SelectedDevice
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
            return base.IsValid() && this._selectedDevice != null && this._selectedDevice.IsEnabled;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectWizardSelectPageViewModel"/> class.
        /// </summary>
        internal ConnectWizardSelectPageViewModel(WizardViewModel wizard)
            : base(wizard, Resources.ConnectWizardSelectPage_DisplayName, Resources.ConnectWizardSelectPage_Description, null, false,
                  null, Resources.ConnectWizardSelectPage_FileNameInvalid, null, Resources.ConnectWizardSelectPage_FileNameNonExistingDirectory)
        {
            this._devices = new ObservableCollection<ConnectWizardDeviceViewModel>();
            this._devices.CollectionChanged += (sender, e) => this.OnPropertyChanged("IsSearching");
        }
        #endregion
    }
}
