using System;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Provides data for the <see cref="DeviceModel.GroupRefreshed"/> event.
	/// </summary>
	public sealed class DeviceItemGroupModelRefreshedEventArgs : EventArgs
	{
		private readonly DeviceItemGroupModel _group;

		/// <summary>
		/// Gets the group whose items were read again from the device.
		/// </summary>
		public DeviceItemGroupModel Group
		{
			get { return _group; }
		}

		internal DeviceItemGroupModelRefreshedEventArgs(DeviceItemGroupModel group)
		{
			if (group == null)
				throw new ArgumentNullException("group");

			_group = group;
		}
	}
}
