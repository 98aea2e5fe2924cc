/*
 * Event data holding one read-only name string, which may be null.
 */
using System;

namespace Zalrelio.Win32
{
	public class DeviceChangeEventArgs : EventArgs
	{
		private readonly string name;

		public DeviceChangeEventArgs(string name)
		{
			this.name = name;
		}

		public string Name {
			get { return this.name; }
		}
	}
}
