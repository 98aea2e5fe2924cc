/*
 * Mirrors the device's records for one error item in an observable list that is sorted by
 * Comparer<T>.Default and holds no duplicates. The constructor fills the list from Device.GetError
 * and subscribes to ErrorChanged. Each later change for this item merges in new records and drops
 * the ones no longer reported. Once Items has been read, its default view keeps the last,
 * highest-sorted record current.
 */
using Zalrelio.RALVEREL.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed class DeviceErrorViewModel<T> : DeviceItemItemViewModel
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
            // At run time GetError must return an IEnumerable<T>, or the cast throws. An
            // uninitialized item yields no records, which empties the list.
            var records = this.IsInitialized ? (IEnumerable<T>)(object)this.Device.GetError((DeviceErrorModel)this.Item) : new T[0];
            // ToArray takes the difference before _items changes, because Except reads _items
            // lazily.
            foreach (var e in records.Except(_items).ToArray())
            {
                int i = 0;
                // Finds the first element that sorts above e. For example, inserting 4 into [1, 3,
                // 5] stops at index 2 and gives [1, 3, 4, 5].
                while (i < _items.Count && comparer.Compare(e, _items[i]) >= 0)
                    i++;
                if (i == _items.Count || !object.Equals(e, _items[i]))
                    _items.Insert(i, e);
            }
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
                this.Device.ErrorChanged -= this.Device_ItemChanged;
                _items.Clear();
            }
        }


        public DeviceErrorViewModel(DeviceModel device, DeviceErrorModel item)
            : base(device, item)
        {
            _items = new ObservableCollection<T>();
            if (IsInitialized)
                foreach (var e in ((IEnumerable<T>)(object)Device.GetError((DeviceErrorModel)Item)).Distinct().OrderBy(x => x))
                    _items.Add(e);
            Device.ErrorChanged += Device_ItemChanged;
        }
    }
}
