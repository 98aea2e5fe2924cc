/*
 * Root of the device item view models. It keeps the DeviceModel, listens to its StateChanged until
 * the device closes or the object is disposed, and reports availability as initialized and not
 * closed. Subclasses supply the display index, group flag, initialization and report exclusion,
 * and react to state changes through the protected Device_StateChanged hook.
 */
using Zalrelio.RALVEREL.Models;
using System;

namespace Zalrelio.RALVEREL.ViewModels
{
    public abstract class DeviceItemViewModel : ViewModel
    {
        private readonly DeviceModel _deviceModel;


        public abstract int DisplayIndex { get; }

        public bool IsAvailable { get { return this.IsInitialized && !_deviceModel.IsClosed; } }

        public abstract bool IsGroup { get; }

        public abstract bool IsInitialized { get; }

        public abstract bool ExcludeReport { get; }

        /// <summary>
        /// Items with a negative display index are hidden from the view (the root groups filter them).
        /// </summary>
        public virtual bool IsVisible { get { return this.DisplayIndex >= 0; } }


        internal DeviceModel Device { get { return _deviceModel; } }


        protected virtual void Device_StateChanged()
        {
        }
        private void Device_StateChanged(object sender, EventArgs e)
        {
            // A closed device is treated as final: the handler detaches itself and raises
            // IsAvailable once, then still runs the subclass hook for this last change.
            if (_deviceModel.IsClosed)
            {
                _deviceModel.StateChanged -= this.Device_StateChanged;
                this.OnPropertyChanged("IsAvailable");
            }
            this.Device_StateChanged();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // This detaches the handler also when the device never closed.
            if (disposing)
                _deviceModel.StateChanged -= this.Device_StateChanged;
        }


        internal DeviceItemViewModel(DeviceModel deviceModel)
        {
            if (deviceModel == null)
                throw new ArgumentNullException(nameof(deviceModel));
            _deviceModel = deviceModel;
            _deviceModel.StateChanged += this.Device_StateChanged;
        }
    }
}
