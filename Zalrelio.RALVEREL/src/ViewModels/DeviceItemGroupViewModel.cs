/*
 * Shows one device item group as a tree node whose children, both items and nested groups, sit in
 * an observable collection that other code fills. The constructor resolves the display name and an
 * optional icon from resource strings keyed by owner and group name, and sorts the children's
 * default view. It also hooks each added child's PropertyChanged, so the group raises IsAvailable
 * and IsInitialized again when a child's initialization changes. Disposing the group disposes and
 * clears every child.
 */
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zalrelio.RALVEREL.ViewModels
{
    public class DeviceItemGroupViewModel : DeviceItemViewModel
    {
        private readonly DeviceItemGroupModel _groupModel;
        private readonly ObservableCollection<DeviceItemViewModel> _items;


        public DeviceItemGroupModel Group { get { return _groupModel; } }

        public IList<DeviceItemViewModel> Items { get { return _items; } }

        public override int DisplayIndex { get { return _groupModel.DisplayIndex; } }

        public sealed override bool IsGroup { get { return true; } }

        public override bool IsInitialized
        {
            get
            {
                // True only when every child is initialized, so an empty group counts as
                // initialized.
                foreach (var item in _items)
                    if (!item.IsInitialized)
                        return false;
                return true;
            }
        }

        public override bool ExcludeReport
        {
            get
            {
                // Excluded when the group model says so or when all children are; All is true for
                // no children, so an empty group is excluded too.
                if (_groupModel.ExcludeReport)
                    return true;
                return _items.All(i => i.ExcludeReport);
            }
        }


        public virtual ImageSource Icon { get; protected set; }

        public bool HasIcon { get { return this.Icon != null; } }


        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DeviceItemViewModel senderItem = sender as DeviceItemViewModel;
            // A leaf item is unhooked after its first IsInitialized notification. Nested groups
            // stay hooked and keep passing changes upward.
            if (senderItem != null && e.PropertyName == "IsInitialized")
            {
                if (senderItem is DeviceItemItemViewModel)
                    senderItem.PropertyChanged -= Item_PropertyChanged;
                this.OnPropertyChanged("IsAvailable");
                this.OnPropertyChanged("IsInitialized");
            }
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                foreach (var item in _items)
                    item.Dispose();
                _items.Clear();
            }
        }


        public DeviceItemGroupViewModel(DeviceModel deviceModel, DeviceItemGroupModel groupModel)
            : base(deviceModel)
        {
            if (groupModel == null)
                throw new ArgumentNullException(nameof(groupModel));
            _groupModel = groupModel;
            _items = new ObservableCollection<DeviceItemViewModel>();
            // Adding or removing a child can change IsInitialized, so both notifications are
            // raised on every collection change.
            _items.CollectionChanged += (sender, e) =>
            {
                if (e.NewItems != null && e.NewItems.Count > 0)
                    foreach (var item in e.NewItems)
                        ((DeviceItemViewModel)item).PropertyChanged += Item_PropertyChanged;
                if (e.OldItems != null && e.OldItems.Count > 0)
                    foreach (var item in e.OldItems)
                        ((DeviceItemViewModel)item).PropertyChanged -= Item_PropertyChanged;
                this.OnPropertyChanged("IsAvailable");
                this.OnPropertyChanged("IsInitialized");
            };
            // The owner prefix is the owner type name minus the length of "DeviceModel".
            // FooDeviceModel gives Foo and the key DeviceItemGroup_Foo<Name>_DisplayName, with the
            // bracketed group name as fallback.
            var owner = _groupModel.OwnerType.Name.Substring(0, Math.Max(0, _groupModel.OwnerType.Name.Length - typeof(DeviceModel).Name.Length));
            this.DisplayName = Resources.ResourceManager.GetString(string.Format("DeviceItemGroup_{0}{1}_DisplayName", owner, _groupModel.Name));
            if (this.DisplayName == null)
                this.DisplayName = "[" + _groupModel.Name + "]";
            Stream logoStream = null;
            // The string is parsed as an absolute URI. Any failure, including a resource that
            // cannot be opened, is swallowed and leaves the group without an icon.
            string logo = Resources.ResourceManager.GetString(string.Format("DeviceItemGroup_{0}{1}_ImageUri", owner, _groupModel.Name));
            if (logo != null)
            {
                try
                {
                    logoStream = Application.GetResourceStream(new Uri(logo)).Stream;
                }
                catch
                {
                }
            }
            if (logoStream != null)
            {
                var logoImage = new BitmapImage();
                logoImage.BeginInit();
                try
                {
                    // OnLoad makes EndInit read the whole stream into the bitmap, so the stream
                    // can be disposed right after.
                    logoImage.CacheOption = BitmapCacheOption.OnLoad;
                    logoImage.StreamSource = logoStream;
                }
                finally
                {
                    logoImage.EndInit();
                    logoStream.Dispose();
                }
                this.Icon = logoImage;
            }
            var itemsView = CollectionViewSource.GetDefaultView(_items);
            // IsGroup sorts false first, so plain items come before nested groups; ties fall to
            // DisplayIndex and then to DisplayName.
            itemsView.SortDescriptions.Add(new SortDescription("IsGroup", ListSortDirection.Ascending));
            itemsView.SortDescriptions.Add(new SortDescription("DisplayIndex", ListSortDirection.Ascending));
            itemsView.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));
        }
    }
}
