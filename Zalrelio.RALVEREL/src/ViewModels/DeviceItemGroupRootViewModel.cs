/*
 * Top-level group for one device item group. It adds busy and out-of-date flags to
 * DeviceItemGroupViewModel and filters its Items view. IsOutOfDate is set from outside and cleared
 * when the device reports GroupRefreshed for this same group. Both flags are raised again on every
 * device state change because both read device state.
 */
using Zalrelio.RALVEREL.Models;
using System;
using System.Windows.Data;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed class DeviceItemGroupRootViewModel : DeviceItemGroupViewModel
    {
        private readonly DeviceViewModel _owner;
        private bool _outOfDate;


        /// <summary>
        /// Busy while some child is uninitialized and the device is not yet ready.
        /// </summary>
        public bool IsBusy { get { return !this.IsInitialized && !this.Device.IsReady; } }

        public bool IsOutOfDate
        {
            // While the device is offline the stored flag is hidden but kept, so it shows again on
            // the next state change.
            get { return _outOfDate && !this.Device.IsOffline; }
            set
            {
                if (value != _outOfDate)
                {
                    _outOfDate = value;
                    this.OnPropertyChanged("IsOutOfDate");
                }
            }
        }

        public DeviceViewModel Owner { get { return _owner; } }


        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // IsBusy reads IsInitialized, so every IsInitialized notification is repeated for
            // IsBusy, including those the group raises for its children.
            if (propertyName == "IsInitialized")
                base.OnPropertyChanged("IsBusy");
        }
        protected override void Device_StateChanged()
        {
            base.Device_StateChanged();
            this.OnPropertyChanged("IsBusy");
            this.OnPropertyChanged("IsOutOfDate");
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                this.Device.GroupRefreshed -= this.Device_GroupRefreshed;
        }
        private void Device_GroupRefreshed(object sender, DeviceItemGroupModelRefreshedEventArgs e)
        {
            if (e.Group == this.Group)
                this.IsOutOfDate = false;
        }
        private bool Items_Filter(object item)
        {
            return ((DeviceItemViewModel)item).DisplayIndex >= 0;
        }


        public DeviceItemGroupRootViewModel(DeviceViewModel owner, DeviceModel device, DeviceItemGroupModel group)
            : base(device, group)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");
            _owner = owner;
            Device.GroupRefreshed += Device_GroupRefreshed;
            // Sets the filter on the same default view that WPF bindings to Items use, which hides
            // children with a negative DisplayIndex.
            CollectionViewSource.GetDefaultView(this.Items).Filter = Items_Filter;
        }
    }
}
