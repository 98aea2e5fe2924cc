/*
 * Marks a model class with a device type it supports; a class may carry several marks, and
 * subclasses do not inherit them.
 */
using System;

namespace Zalrelio.RALVEREL.Models {
	[AttributeUsage(AttributeTargets.Class,AllowMultiple=true,Inherited=false)]
	public sealed class SupportedDeviceAttribute : Attribute {
		private readonly Type
			_deviceType;

		public Type DeviceType {
			get { return _deviceType; }
		}

		internal SupportedDeviceAttribute(Type deviceType) {
			_deviceType=deviceType;
		}
	}
}
