using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using Zalrelio.RALVEREL.Models;

namespace Zalrelio.RALVEREL.ViewModels
{
	/// <summary>
	/// Acts as the viewmodel for a Device Parameter. It implements IDataErrorInfo to provide validation feedback to the View.
	/// </summary>
	public sealed class DeviceParameterViewModel<T> : DeviceItemItemViewModel, IDataErrorInfo
	{
		private ReadOnlyCollection<T> _standardValues;

		#region Public Properties

		/// <summary>
		/// Suffix for this Device(item)'s value.
		/// </summary>
		public String Suffix { get; set; }

		/// <summary>
		/// Gets a flag indicating if the suffix is defined in the resources.
		/// </summary>
		public bool HasSuffix
		{
			get
			{
				return this.Suffix != null;
			}
		}

		/// <summary>
		/// The standard values of this Device(item) parameter. Only the enum parameters have standard values.
		/// </summary>
		public IList<T> StandardValues
		{
			get
			{
				// The list is built once and cached, so later changes to MinValue or MaxValue are
				// not reflected.
				if (_standardValues == null)
				{
					// get standard values
					// only enum parameters have standard values
					if (typeof(T).IsEnum)
						this._standardValues = Enum.GetValues(typeof(T)).Cast<T>().Where(e =>
											(Item.MinValue == null || (Item.MinValue as IComparable).CompareTo(e) <= 0) &&
											(Item.MaxValue == null || (Item.MaxValue as IComparable).CompareTo(e) >= 0)).ToList().AsReadOnly();

					// no standard values
					else
						this._standardValues = new ReadOnlyCollection<T>(new List<T>());
				}
				return _standardValues;
			}
		}

		/// <summary>
		/// Gets or sets the value of this Device Parameter.
		/// </summary>
		public T Value
		{
			get
			{
				return (T) Device.GetParameter(Item as DeviceParameterModel);
			}
			set
			{
				Device.SetParameter(Item as DeviceParameterModel, value);
			}
		}

		/// <summary>
		/// Reports whether this parameter is read only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				// Read-only when the model says so, or when either the access level or the view
				// level is higher than the write level, so both levels must not exceed
				// AccessLevelWrite to allow editing.
				return ((DeviceParameterModel)Item).IsReadOnly ||
					this.Device.AccessLevel > Item.AccessLevelWrite ||
					this.Device.ViewLevel > Item.AccessLevelWrite;
			}
		}

		#endregion Public Properties

		#region IDataErrorInfo implementation

		/// <summary>
		/// Not used.
		/// </summary>
		String IDataErrorInfo.Error
		{
			get { return null; }
		}

		/// <summary>
		/// Get the error message for the property with the given name.
		/// </summary>
		String IDataErrorInfo.this[string columnName]
		{
			get
			{
				// Only the Value binding is validated, and the message comes from the device under
				// this item's name.
				if (columnName == "Value")
					return ((IDataErrorInfo)this.Device)[this.Item.Name];

				return null;
			}
		}

		#endregion IDataErrorInfo implementation

		#region Methods

		/// <summary>
		/// Handles changes (only value) initiated from Device side.
		/// </summary>
		protected override void Device_ItemChanged()
		{
			base.Device_ItemChanged();

			// The base handler runs first, then Value is raised so bindings re-read it from the
			// device.
			this.OnPropertyChanged("Value");
		}

		void Device_ViewLevelChanged(object sender, EventArgs e)
		{
			// Raised so bindings re-evaluate IsReadOnly after a view level change.
			this.OnPropertyChanged("IsReadOnly");
		}

		/// <summary>
		/// Disposes the DeviceParameterViewModel.
		/// </summary>
		/// <param name="disposing">Indicating if the Device(item)ParameterViewModel is currently disposing.</param>
		protected override void Dispose(Boolean disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				// cleanup
				Device.ParameterChanged -= Device_ItemChanged;
				// Both handlers added in the constructor are removed here; without this the device
				// keeps this view model alive and keeps raising into it.
				Device.ViewLevelChanged -= Device_ViewLevelChanged;
			}
		}

		#endregion Methods

		#region Constructors

		/// <summary>
		/// Constructor for the DeviceParameterViewModel.
		/// </summary>
		/// <param name="deviceModel">The corresponding Device.</param>
		/// <param name="itemModel">The correspoding Device(item).</param>
		public DeviceParameterViewModel(DeviceModel deviceModel, DeviceParameterModel itemModel)
			: base(deviceModel, itemModel)
		{
			// get suffix
			string deviceName = this.Item.OwnerType.Name.Substring(0,
				Math.Max(0, this.Item.OwnerType.Name.Length - typeof(DeviceModel).Name.Length));

			// Suffix stays null when the resource key is absent, which makes HasSuffix false.
			Suffix = Properties.Resources.ResourceManager.GetString(
				String.Format("DeviceItemItem_{0}{1}_Suffix", deviceName, this.Item.Name));

			// These subscriptions are undone only by Dispose(true), so each instance must be
			// disposed.
			Device.ParameterChanged += new EventHandler<DeviceItemModelChangedEventArgs>(this.Device_ItemChanged);
			Device.ViewLevelChanged += new EventHandler(this.Device_ViewLevelChanged);
		}

		#endregion Constructors
	}
}
