using System;

using JetBrains.Annotations;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Provides data for the DFU events of a device model.
	/// </summary>
	public sealed class DeviceModelDfuEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the DFU process identifier passed in at construction; the value is never changed
		/// afterwards.
		/// </summary>
		private readonly string _id;

		/// <summary>
		/// The unique identifier of the DFU process.
		/// </summary>
		public string ID
		{
			get { return _id; }
		}

		[UsedImplicitly]
		internal DeviceModelDfuEventArgs(string id)
		{
			_id = id;
		}
	}
}
