/*
 * Holds the serialized form of a device model as a data contract named Device: connection details,
 * device identity and versions, plus two name-to-value maps of initial and changed values.
 * DeviceModelSurrogate substitutes this type for DeviceModel when writing and turns it back into a
 * DeviceModel when reading.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using JetBrains.Annotations;

namespace Zalrelio.RALVEREL.Models
{
	[DataContract(Name = "Device", Namespace = "http://device-vendor.example/ralverel/2014/04/core")]
	internal sealed class DeviceModelSurrogated : IExtensibleDataObject
	{
		/// <summary>
		/// Left out of the XML when null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DeviceServiceInfoModel ServiceInfo { get; set; }

		/// <summary>
		/// Serialized through the private field under the name InitialValues; the property below
		/// returns this same instance, so callers fill it in place.
		/// </summary>
		[DataMember(Name = "InitialValues")]
		[NotNull]
		private readonly Dictionary<string, object> _initialValues = new Dictionary<string, object>();

		[DataMember(Name = "ChangedValues")]
		[NotNull]
		private readonly Dictionary<string, object> _changedValues = new Dictionary<string, object>();

		[DataMember]
		public string PortName { get; set; }

		[DataMember]
		public string UserID { get; set; }

		[DataMember]
		public AccessLevel AccessLevel { get; set; }

		[DataMember]
		public DateTimeOffset ConnectTime { get; set; }

		[DataMember]
		public Version CommProtocolVersion { get; set; }

		[DataMember]
		public DeviceType DeviceType { get; set; }

		[DataMember]
		public Version FirmwareVersion { get; set; }

		[DataMember]
		public Version ToolVersion { get; set; }

		public IDictionary<string, object> InitialValues
		{
			get { return _initialValues; }
		}

		public IDictionary<string, object> ChangedValues
		{
			get { return _changedValues; }
		}

		/// <summary>
		/// Keeps XML elements this contract does not know, so they survive a read followed by a
		/// write.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
