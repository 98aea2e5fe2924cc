using System;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The service information dialog of a device: edits a copy, OK stores it in the device and
    /// saves the device's file.
    /// </summary>
    public sealed class ServiceInfoViewModel : DialogViewModel
    {
        private readonly DeviceViewModel _device;
        private readonly DeviceServiceInfoViewModel _serviceInfo;
        private CommandViewModel _okCommand;
        private CommandViewModel _cancelCommand;

        /// <summary>Gets the edited service information.</summary>
        public DeviceServiceInfoViewModel ServiceInfo
        {
            get { return this._serviceInfo; }
        }

        public CommandViewModel OkCommand
        {
            get
            {
                if (this._okCommand == null)
                    this._okCommand = new CommandViewModel(Resources.Command_OK, p => this.Ok(), p => this._serviceInfo.IsValid(), true, false);
                return this._okCommand;
            }
        }

        public CommandViewModel CancelCommand
        {
            get
            {
                if (this._cancelCommand == null)
                    this._cancelCommand = new CommandViewModel(Resources.Command_Cancel, p => this.Close(false), null, false, true);
                return this._cancelCommand;
            }
        }

        /// <summary>
        /// Stores the edited service information in the device, saves it and closes the dialog.
        /// </summary>
        public void Ok()
        {
            if (!this._serviceInfo.IsValid())
                return;
            this._device.ServiceInfo = this._serviceInfo.Model;
            this._device.Save();
            this.Close(true);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInfoViewModel"/> class.
        /// </summary>
        /// <param name="device">The device whose service information is edited.</param>
        public ServiceInfoViewModel(DeviceViewModel device)
            : base(Resources.ServiceInfo_DisplayName)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            this._device = device;
            var model = device.ServiceInfo != null ? (DeviceServiceInfoModel)device.ServiceInfo.Clone() : DeviceServiceInfoModel.New();
            this._serviceInfo = new DeviceServiceInfoViewModel(model, device.DeviceModel.ConnectTime);
        }
        #endregion
    }
}
