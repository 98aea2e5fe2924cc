using System;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Represents a group of high level device items, as shown in one page or section of a device.
	/// </summary>
	/// <remarks>
	/// Groups form a tree: a root group has no parent. The resource keys of a group are built from the
	/// name of its owner type (without "DeviceModel") and its name.
	/// </remarks>
	public sealed class DeviceItemGroupModel
	{
		private readonly string _name;
		private readonly Type _ownerType;
		private readonly DeviceItemGroupModel _parent;
		private readonly int _displayIndex;
		private readonly bool _excludeReport;

		/// <summary>
		/// Gets the name of the group.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the type of the owner of the group, a type derived from <see cref="DeviceModel"/>.
		/// </summary>
		public Type OwnerType
		{
			get { return _ownerType; }
		}

		/// <summary>
		/// Gets the parent group, or <see langword="null"/> for a root group.
		/// </summary>
		public DeviceItemGroupModel Parent
		{
			get { return _parent; }
		}

		/// <summary>
		/// Gets the display index of the group among its siblings.
		/// </summary>
		public int DisplayIndex
		{
			get { return _displayIndex; }
		}

		/// <summary>
		/// Gets a value indicating whether the group is left out of reports.
		/// </summary>
		public bool ExcludeReport
		{
			get { return _excludeReport; }
		}

		/// <summary>
		/// Gets the root group of this group (the group itself when it has no parent).
		/// </summary>
		public DeviceItemGroupModel GetRoot()
		{
			var group = this;
			while (group._parent != null)
				group = group._parent;
			return group;
		}

		/// <summary>
		/// Registers a group of high level device items.
		/// </summary>
		/// <param name="name">The name of the group.</param>
		/// <param name="ownerType">The type of the owner of the group.</param>
		/// <param name="parent">The parent group, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the group.</param>
		/// <param name="excludeReport"><see langword="true"/> if the group is left out of reports; otherwise, <see langword="false"/>.</param>
		/// <returns>The new group.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="name"/> or <paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="name"/> is empty or <paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		internal static DeviceItemGroupModel RegisterGroup(string name, Type ownerType, DeviceItemGroupModel parent, int displayIndex = Int32.MaxValue, bool excludeReport = false)
		{
			return new DeviceItemGroupModel(name, ownerType, parent, displayIndex, excludeReport);
		}

		/// <summary>
		/// Gets the name of the group.
		/// </summary>
		public override string ToString()
		{
			return _name;
		}

		private DeviceItemGroupModel(string name, Type ownerType, DeviceItemGroupModel parent, int displayIndex, bool excludeReport)
		{
			if (name == null)
				throw new ArgumentNullException("name");
			if (name.Length <= 0)
				throw new ArgumentOutOfRangeException("name");
			if (ownerType == null)
				throw new ArgumentNullException("ownerType");
			if (!typeof(DeviceModel).IsAssignableFrom(ownerType))
				throw new ArgumentOutOfRangeException("ownerType");

			_name = name;
			_ownerType = ownerType;
			_parent = parent;
			_displayIndex = displayIndex;
			_excludeReport = excludeReport;
		}
	}
}
