/*
 * Keeps an observable copy of the device's event records for one event item, sorted with
 * Comparer<T>.Default and without duplicates. After the first fill from Device.GetEvent, each
 * EventChanged for this item inserts unseen records at their sorted place and removes the ones the
 * device dropped. The view binds to a read-only wrapper whose default view follows the newest
 * record.
 */
using Zalrelio.RALVEREL.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed class DeviceEventViewModel<T> : DeviceItemItemViewModel
    {
        private readonly ObservableCollection<T> _items;
        private IList<T> _readOnlyItems;
        private ICollectionView _itemsView;


        public IList<T> Items
        {
            get
            {
                if (_readOnlyItems == null)
                {
                    _readOnlyItems = new ReadOnlyObservableCollection<T>(_items);
                    _itemsView = CollectionViewSource.GetDefaultView(_readOnlyItems);
                    _itemsView.MoveCurrentToLast();
                }
                return _readOnlyItems;
            }
        }


        protected override void Device_ItemChanged()
        {
            base.Device_ItemChanged();
            Comparer<T> comparer = Comparer<T>.Default;
            // If the item is not initialized there are no records, so every entry is removed
            // below.
            var records = this.IsInitialized ? (IEnumerable<T>)(object)this.Device.GetEvent((DeviceEventModel)this.Item) : new T[0];
            foreach (var e in records.Except(_items).ToArray())
            {
                int i = 0;
                // A new record goes after every element it does not sort below. For example, 7
                // into [2, 7, 9] stops at index 2, where the equality check sees 9 and inserts.
                while (i < _items.Count && comparer.Compare(e, _items[i]) >= 0)
                    i++;
                if (i == _items.Count || !object.Equals(e, _items[i]))
                    _items.Insert(i, e);
            }
            // The snapshot allows removal from _items while iterating the difference.
            foreach (var e in _items.Except(records).ToArray())
                _items.Remove(e);
            if (_itemsView != null)
                _itemsView.MoveCurrentToLast();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.Device.EventChanged -= this.Device_ItemChanged;
                _items.Clear();
            }
        }


        public DeviceEventViewModel(DeviceModel deviceModel, DeviceEventModel itemModel)
            : base(deviceModel, itemModel)
        {
            _items = new ObservableCollection<T>();
            if (IsInitialized)
                foreach (var e in ((IEnumerable<T>)(object)Device.GetEvent((DeviceEventModel)Item)).Distinct().OrderBy(x => x))
                    _items.Add(e);
            Device.EventChanged += Device_ItemChanged;
        }
    }
}
