using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The optional page of the connect wizard with the service information of the connected device.
    /// </summary>
    public sealed class ConnectWizardServiceInfoPageViewModel : WizardPageViewModel
    {
        private DeviceServiceInfoViewModel _serviceInfo;

        /// <summary>Gets the edited service information.</summary>
        public DeviceServiceInfoViewModel ServiceInfo
        {
            get
            {
                return this._serviceInfo;
            }
            internal set
            {
                this._serviceInfo = value;
                this.OnPropertyChanged("ServiceInfo");
            }
        }

        public override bool IsValid()
        {
            return this._serviceInfo != null && this._serviceInfo.IsValid();
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectWizardServiceInfoPageViewModel"/> class.
        /// </summary>
        public ConnectWizardServiceInfoPageViewModel()
            : base(Resources.ConnectWizardServiceInfoPage_DisplayName, null, true, false)
        { }
        #endregion
    }
}
