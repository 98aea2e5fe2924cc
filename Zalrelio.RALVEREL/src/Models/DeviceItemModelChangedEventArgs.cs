using System;

using Zalrelio.RALVEREL.Core;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Provides data for the <see cref="DeviceModel.DeviceItemModelChanged"/> event.
    /// </summary>
    public sealed class DeviceItemModelChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Never null, because the constructor rejects null, so handlers can use Item without a
        /// check.
        /// </summary>
        private readonly DeviceItemModel _item;

        /// <summary>
        /// Gets the changed item.
        /// </summary>
        /// <value>
        /// The changed item.
        /// </value>
        public DeviceItemModel Item
        {
            get { return _item; }
        }

        internal DeviceItemModelChangedEventArgs(DeviceItemModel item)
        {
            // A change notice without an item would carry nothing, so this fails fast instead.
            if (item == null)
                throw new ArgumentNullException("item");

            _item = item;
        }
    }
}
