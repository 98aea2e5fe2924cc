using System;
using System.Globalization;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A device found by the connect wizard. It can be chosen only when the licence covers its type;
    /// otherwise its tool tip tells why not.
    /// </summary>
    public sealed class ConnectWizardDeviceViewModel : ViewModel
    {
        /// <summary>Gets the factory that connects the device.</summary>
        public DeviceFactory Factory { get; private set; }

        /// <summary>Gets the type of the device (for its image).</summary>
        public DeviceType DeviceType
        {
            get { return this.Factory.DeviceType; }
        }

        /// <summary>Gets the port the device is connected to.</summary>
        public string PortName
        {
            get { return this.Factory.PortName; }
        }

        /// <summary>Gets a value indicating whether the device can be chosen.</summary>
        public bool IsEnabled { get; private set; }

        /// <summary>Gets why the device cannot be chosen, or <see langword="null"/>.</summary>
        public string ToolTip { get; private set; }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectWizardDeviceViewModel"/> class.
        /// </summary>
        /// <param name="factory">The found device.</param>
        /// <param name="license">The licence of the user, or <see langword="null"/> if none is installed or readable.</param>
        internal ConnectWizardDeviceViewModel(DeviceFactory factory, License license)
        {
            if (factory == null)
                throw new ArgumentNullException("factory");
            this.Factory = factory;
            this.DisplayName = (string)new DeviceTypeToDisplayNameConverter().Convert(factory.DeviceType, typeof(string), "Type", CultureInfo.CurrentCulture);
            if (license == null)
            {
                this.ToolTip = Resources.ConnectWizardSelectPage_ToolTip_Unauthorized;
            }
            else if (license.GetFeature(factory.DeviceType, DateTime.Now) == null)
            {
                this.ToolTip = Resources.ConnectWizardSelectPage_ToolTip_NotSupported;
            }
            else
            {
                this.IsEnabled = true;
            }
        }
        #endregion
    }
}
