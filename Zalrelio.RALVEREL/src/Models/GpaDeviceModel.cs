/*
 * Registers, once for the type, the commands and parameters shared by this family of device
 * models, each tied to an underlying GdapDevice item. The two date commands write the current time
 * as whole seconds since GdapDevice.ProductionDateBase. The matching read-only parameters turn
 * those seconds back into local DateTimeOffset values. The string parameters convert through
 * fixed-size ASCII types of 10 or 25 bytes. The constructor passes its connection details on to
 * DeviceModel unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;


namespace Zalrelio.RALVEREL.Models
{
	public abstract class GpaDeviceModel : DeviceModel
	{
		public static readonly DeviceCommandModel SetPumpProductionDateCommand;
		public static readonly DeviceCommandModel SetProductionDateCommand;

		public static readonly DeviceParameterModel SerialNumberParameter;
		public static readonly DeviceParameterModel PumpProductionDateParameter;
		public static readonly DeviceParameterModel ProductionDateParameter;
		public static readonly DeviceParameterModel PartNumberParameter;
		public static readonly DeviceParameterModel PumpSerialNumberParameter;
		public static readonly DeviceParameterModel MachineIDParameter;


		/// <summary>
		/// The static constructor runs before any use of the type, so these readonly fields are
		/// filled before any instance or caller reads them.
		/// </summary>
		static GpaDeviceModel()
		{
			SetPumpProductionDateCommand = DeviceItemModel.RegisterCommand("SetPumpProductionDate", InfoLocationGroup, typeof(GpaDeviceModel), GdapDevice.PumpProductionDateParameter, delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// The incoming value is ignored, and the stamp is always "now". For example,
					// if UtcNow is 90.7 seconds after ProductionDateBase, the cast to uint
					// truncates the fraction and stores 90.
					underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds;
				},
				3, false, false);

			SetProductionDateCommand = DeviceItemModel.RegisterCommand("SetProductionDate", InfoDeviceGroup, typeof(GpaDeviceModel), GdapDevice.ProductionDateParameter, delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// Same stamping as the pump date, but bound to the device's own
					// production-date item in the device group rather than the location group.
					underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds;
				},
				21, false, false);

			SerialNumberParameter = DeviceItemModel.RegisterParameter("SerialNumber", InfoDeviceGroup, typeof(string), typeof(GpaDeviceModel), GdapDevice.SerialNumberParameter, ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, AccessLevel.Production, GdapDevice.SerialNumberParameter.AccessLevelWrite, null, null, 1);
			PumpProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly("PumpProductionDate", InfoLocationGroup, typeof(DateTimeOffset), typeof(GpaDeviceModel), GdapDevice.PumpProductionDateParameter, delegate(DeviceItemModel item, IList underlyingValues)
				{
					uint seconds = (uint)underlyingValues[0];

					// A stored 0 means no date was ever written, so it maps to
					// DateTimeOffset.MinValue instead of the base date itself.
					if (seconds == 0)
						return DateTimeOffset.MinValue;

					// For example, a stored 3600 gives ProductionDateBase plus one hour, shown in
					// the machine's local time zone.
					return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(seconds)).ToLocalTime();
				}, AccessLevel.VarSpeedSecondCommission, 2, false);

			ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly("ProductionDate", InfoDeviceGroup, typeof(DateTimeOffset), typeof(GpaDeviceModel), GdapDevice.ProductionDateParameter, delegate(DeviceItemModel item, IList underlyingValues)
				{
					uint seconds = (uint)underlyingValues[0];

					if (seconds == 0)
						return DateTimeOffset.MinValue;

					return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(seconds)).ToLocalTime();
				}, AccessLevel.VarSpeedElectronicsProduction, 20, false);

			// Part number uses the same 10-byte ASCII conversion and access arguments as the
			// serial number, differing only in its final numeric argument.
			PartNumberParameter = DeviceItemModel.RegisterParameter("PartNumber", InfoDeviceGroup, typeof(string), typeof(GpaDeviceModel), GdapDevice.PartNumberParameter, ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, AccessLevel.Production, GdapDevice.PartNumberParameter.AccessLevelWrite, null, null, 0);

			// Pump serial number and machine ID use 25-byte ASCII and pass null for the
			// access-level arguments that the serial and part number set.
			PumpSerialNumberParameter = DeviceItemModel.RegisterParameter("PumpSerialNumber", InfoLocationGroup, typeof(string), typeof(GpaDeviceModel), GdapDevice.PumpSerialNumberParameter, ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, null, null, null, 0);
			MachineIDParameter = DeviceItemModel.RegisterParameter("MachineID", InfoLocationGroup, typeof(string), typeof(GpaDeviceModel), GdapDevice.MachineIDParameter, ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, null, null, null, 5);
		}
		/// <summary>
		/// This is internal, so only this assembly can create instances.
		/// </summary>
		internal GpaDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {}
	}
}
