using System;
using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A device in update (DFU) mode found by the firmware update wizard. A device of another kind
    /// cannot be chosen; one that is not recognised can, with a tool tip.
    /// </summary>
    public sealed class UpdateFirmwareWizardDeviceViewModel : ViewModel
    {
        /// <summary>Gets the factory that connects the device.</summary>
        public DfuDeviceFactory Factory { get; private set; }

        public string Manufacturer
        {
            get { return this.Factory.Manufacturer; }
        }

        public string SerialNumber
        {
            get { return this.Factory.SerialNumber; }
        }

        /// <summary>Gets a value indicating whether the device can be chosen.</summary>
        public bool IsEnabled { get; private set; }

        /// <summary>Gets a remark on the device, or <see langword="null"/>.</summary>
        public string ToolTip { get; private set; }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFirmwareWizardDeviceViewModel"/> class.
        /// </summary>
        internal UpdateFirmwareWizardDeviceViewModel(DfuDeviceFactory factory)
        {
            if (factory == null)
                throw new ArgumentNullException("factory");
            this.Factory = factory;
            this.DisplayName = factory.Product ?? factory.DevicePath;
            bool? isSupported = factory.IsSupported;
            this.IsEnabled = isSupported != false;
            if (isSupported == false)
                this.ToolTip = Resources.UpdateFirmwareWizardSelectPage_ToolTip_NotSupported;
            else if (isSupported == null)
                this.ToolTip = Resources.UpdateFirmwareWizardSelectPage_ToolTip_Unknown;
        }
        #endregion
    }
}
