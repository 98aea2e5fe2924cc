/*
 * Base for view models of a single device item rather than a group. It holds the item model,
 * resolves the display name from resources and caches whether the device has initialized the item.
 * Subclasses attach one of the device's item-change events to the two-argument Device_ItemChanged.
 * That handler ignores other items, refreshes the cached flag and the enabled notifications, and
 * then calls the parameterless hook for subclass work.
 */
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using System;
using System.Windows;

namespace Zalrelio.RALVEREL.ViewModels
{
    public abstract class DeviceItemItemViewModel : DeviceItemViewModel
    {
        private readonly DeviceItemModel _itemModel;
        private bool _isInitialized;


        public DeviceItemModel Item { get { return _itemModel; } }

        public override int DisplayIndex { get { return _itemModel.DisplayIndex; } }

        public sealed override bool IsGroup { get { return false; } }

        /// <summary>
        /// Disabled until initialized, after the device closes, and whenever the device's per-item
        /// check refuses the item.
        /// </summary>
        public virtual bool IsEnabled { get { return this.IsInitialized && !this.Device.IsClosed && this.Device.IsEnabled(_itemModel); } }

        public override bool IsInitialized { get { return _isInitialized; } }

        public override bool ExcludeReport { get { return false; } }


        protected void Device_ItemChanged(object sender, DeviceItemModelChangedEventArgs e)
        {
            // One event serves every item of a kind, so only events whose Item is this exact model
            // instance are handled.
            if (e.Item == _itemModel)
            {
                bool newInitialized = this.Device.IsInitialized(_itemModel);
                if (_isInitialized != newInitialized)
                {
                    _isInitialized = newInitialized;
                    this.OnPropertyChanged("IsAvailable");
                    this.OnPropertyChanged("IsInitialized");
                    this.OnPropertyChanged("IsEnabled");
                }
                else if (_itemModel.HasEnabledCallback)
                {
                    // Without an initialization change, IsEnabled is raised again only for models
                    // that have an enabled callback.
                    this.OnPropertyChanged("IsEnabled");
                }
                this.Device_ItemChanged();
            }
        }
        protected virtual void Device_ItemChanged()
        {
        }
        protected override void Device_StateChanged()
        {
            base.Device_StateChanged();
            // Other state changes leave IsEnabled alone here; subclasses such as the command view
            // model raise it themselves.
            if (this.Device.IsClosed)
                this.OnPropertyChanged("IsEnabled");
        }


        internal DeviceItemItemViewModel(DeviceModel deviceModel, DeviceItemModel itemModel)
            : base(deviceModel)
        {
            if (itemModel == null)
                throw new ArgumentNullException(nameof(itemModel));
            _itemModel = itemModel;

            var owner = _itemModel.OwnerType.Name.Substring(0, Math.Max(0, _itemModel.OwnerType.Name.Length - typeof(DeviceModel).Name.Length));


            // The key uses the owner type name minus the length of "DeviceModel", and the
            // bracketed item name is the fallback.
            this.DisplayName = Resources.ResourceManager.GetString(string.Format("DeviceItemItem_{0}{1}_DisplayName", owner, _itemModel.Name));
            if (this.DisplayName == null)
                this.DisplayName = "[" + _itemModel.Name + "]";
            // Seeded from the device, so an item that was already initialized shows as such
            // without waiting for a change event.
            _isInitialized = this.Device.IsInitialized(_itemModel);
        }
    }
}
