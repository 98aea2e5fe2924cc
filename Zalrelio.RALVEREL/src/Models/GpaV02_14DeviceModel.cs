using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using GdapDevice=Zalrelio.RALVEREL.Core.Session.GdapDevice;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>Implementation of the <see cref="DeviceModel"/> class to represent a <see cref="GpaV02_14Device"/>.</summary>
	[SupportedDevice(typeof(GpaV02_14Device))]
	public sealed class GpaV02_14DeviceModel: GpaDeviceModel
	{
		/// <summary>Recommended command for setting automatic mode. Sets inputs to automatic mode and output to inactive.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel SetAutomaticCommand = RegisterCommand("SetAutomatic", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.Pump_SetManualModeCommand, GpaV02_14Device.Lamp_SetManualModeCommand, GpaV02_14Device.SpareO_SetManualModeCommand, GpaV02_14Device.Display_SetManualModeCommand},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					// Slots follow the order of the item array above (pump, lamp, spare, display),
					// and each slot must receive its own output's enum type. Writing Off to all
					// four is what later keeps the toggle commands disabled.
					underlyingValues[0]=GpaV02_14DevicePumpModeType.Off;
					underlyingValues[1]=GpaV02_14DeviceLampModeType.Off;
					underlyingValues[2]=GpaV02_14DeviceGPIOModeType.Off;
					underlyingValues[3]=GpaV02_14DeviceDisplayModeType.Off;
				});

		/// <summary>Recommended command for setting manual mode. Sets inputs to manual mode.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel SetManualCommand = RegisterCommand("SetManual", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.Pump_SetManualModeCommand, GpaV02_14Device.Lamp_SetManualModeCommand, GpaV02_14Device.SpareO_SetManualModeCommand, GpaV02_14Device.Display_SetManualModeCommand},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{

					// Same slot order as the automatic command. Any mode other than Off re-enables
					// the toggle commands, because they only check that the current mode is not
					// Off.
					underlyingValues[0]=GpaV02_14DevicePumpModeType.Manual;
					underlyingValues[1]=GpaV02_14DeviceLampModeType.Manual;
					underlyingValues[2]=GpaV02_14DeviceGPIOModeType.Manual;
					underlyingValues[3]=GpaV02_14DeviceDisplayModeType.Manual;
				});

		/// <summary>Toggles the pump output on/off according to the current state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel TogglePumpOutputCommand = RegisterCommand("TogglePumpOutput", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.Pump_SetManualModeCommand, GpaV02_14Device.OutputMode_PumpParameter},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					// Slot 0 is the pump mode command and slot 1 is the current pump mode,
					// following the item array order. The toggle only turns the output on from any
					// other state. When the current mode is On it writes Manual, so the output
					// stays in manual mode but switches off.
					underlyingValues[0] = (GpaV02_14DevicePumpModeType)underlyingValues[1]== GpaV02_14DevicePumpModeType.On ? GpaV02_14DevicePumpModeType.Manual : GpaV02_14DevicePumpModeType.On;
				},
				// isEnabledCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// The toggle stays disabled while the pump mode reads Off, which is the value
					// the automatic command writes. Manual mode must therefore be set before the
					// output can be switched.
					return ((GpaV02_14DevicePumpModeType)underlyingValues[1])!=GpaV02_14DevicePumpModeType.Off;
				}, null, AccessLevel.OperateOther);

		/// <summary>Toggles the lamp output on/off according to the current state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel ToggleLampOutputCommand = RegisterCommand("ToggleLampOutput", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.Lamp_SetManualModeCommand, GpaV02_14Device.OutputMode_LampParameter},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					// The lamp toggle follows the same rule as the pump: On goes to Manual, and
					// any other mode goes to On. Slot 1 must be the lamp output mode parameter for
					// the cast to hold.
					underlyingValues[0] = (GpaV02_14DeviceLampModeType)underlyingValues[1]== GpaV02_14DeviceLampModeType.On ? GpaV02_14DeviceLampModeType.Manual : GpaV02_14DeviceLampModeType.On;
				},
				// isEnabledCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// The lamp toggle is disabled while the lamp mode reads Off, as set by the
					// automatic command.
					return ((GpaV02_14DeviceLampModeType)underlyingValues[1])!=GpaV02_14DeviceLampModeType.Off;
				}, null, AccessLevel.OperateOther);

		/// <summary>Toggles the SpareO output on/off according to the current state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel ToggleSpareOOutputCommand = RegisterCommand("ToggleSpareOOutput", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.SpareO_SetManualModeCommand, GpaV02_14Device.OutputMode_GPIOParameter},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					// The spare output is driven through the GPIO mode type. On goes to Manual,
					// and any other mode goes to On.
					underlyingValues[0] = (GpaV02_14DeviceGPIOModeType)underlyingValues[1]== GpaV02_14DeviceGPIOModeType.On ? GpaV02_14DeviceGPIOModeType.Manual : GpaV02_14DeviceGPIOModeType.On;
				},
				// isEnabledCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// The spare toggle is disabled while the GPIO mode reads Off.
					return ((GpaV02_14DeviceGPIOModeType)underlyingValues[1])!=GpaV02_14DeviceGPIOModeType.Off;
				}, null, AccessLevel.OperateOther);

		/// <summary>Toggles the Display output on/off according to the current state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceCommandModel ToggleDisplayOutputCommand = RegisterCommand("ToggleDisplayOutput", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceModel),
				new DeviceItem[]{GpaV02_14Device.Display_SetManualModeCommand, GpaV02_14Device.OutputMode_DisplayParameter},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0] = (GpaV02_14DeviceDisplayModeType)underlyingValues[1]==GpaV02_14DeviceDisplayModeType.On ? GpaV02_14DeviceDisplayModeType.Manual : (GpaV02_14DeviceDisplayModeType)underlyingValues[1]==GpaV02_14DeviceDisplayModeType.Manual ? GpaV02_14DeviceDisplayModeType.Undefined : GpaV02_14DeviceDisplayModeType.On;
				},
				// isEnabledCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// The display toggle is disabled while the display mode reads Off, as set by
					// the automatic command.
					return ((GpaV02_14DeviceDisplayModeType)underlyingValues[1])!=GpaV02_14DeviceDisplayModeType.Off;
				}, null, AccessLevel.OperateOther);

		/// <summary>Read-only parameter with the application type of the device.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_ApplicationTypeParameter = RegisterParameterReadOnly("Common_ApplicationType", DeviceModel.ParametersApplicationApplicationTypeGroup, typeof(GpaV02_14DeviceApplicationTypeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_ApplicationTypeParameter, 1, true);

		/// <summary>Parameter to read or set the type of the connected pump.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_PumpTypeParameter = RegisterParameter("Common_PumpType", DeviceModel.ParametersGeneralGeneralGroup, typeof(GpaV02_14DevicePumpTypeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_PumpTypeParameter, 2);

		/// <summary>Version of the motor board.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_MotorVerParameter = RegisterParameterReadOnly("Common_MotorVer", DeviceModel.ParametersGeneralGeneralGroup, typeof(GpaV02_14DeviceMotorVerType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_MotorVerParameter, 3, false);

		/// <summary>Parameter to read or set the length of an interval between relubrication pulses.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_GreaseIntTimeParameter = RegisterParameter("Common_GreaseIntTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_GreaseIntTimeParameter, 4);

		/// <summary>Number of pulses in a relubrication cycle.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_GreaseIntNumberParameter = RegisterParameter("Common_GreaseIntNumber", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_GreaseIntNumberParameter, 5);

		/// <summary>Amount of material to deliver during each relubrication cycle. The unit (mL or g) depends on CommonAmountDeliveryUnit</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_AmountDeliveryParameter = RegisterParameter("Common_AmountDelivery", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_AmountDeliveryParameter, 6);

		/// <summary>Parameter to read or set whether the lamp stays on after the piston rises (on) or turns off (off) after the relubrication cycle ended.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_LampEnabledParameter = RegisterParameter("Common_LampEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_LampEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// Only the exact byte 0x01 reads as true, so any other byte, for example 0x02,
					// shows as false. The unboxing cast needs the stored value to be a byte; a
					// boxed value of any other type throws InvalidCastException.
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					// Writes back only 0x01 or 0x00, so a value read as true round-trips
					// unchanged. A stored value other than 0x00 or 0x01 becomes 0x00 when written
					// back as false.
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 7);

		/// <summary>Enable or disable control input.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_ControlEnabledParameter = RegisterParameter("Common_ControlEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_ControlEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 8);

		/// <summary>Logic of control input: high or low active.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_ControlLevParameter = RegisterParameter("Common_ControlLev", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_ControlLevParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 9);

		/// <summary>Enable or disable the low level switch (cartridge switch).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_LowLevelEnabledParameter = RegisterParameter("Common_LowLevelEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_LowLevelEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateUser, null, null, 10);

		/// <summary>Parameter to read or set the logic of the low level switch (normally closed or normally open).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_LowLevelNormallyOpenParameter = RegisterParameter("Common_LowLevelNormallyOpen", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_LowLevelNormallyOpenParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateUser, null, null, 11);

		/// <summary>Parameter to switch low level warning on or off.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_LowLevelWarningEnabledParameter = RegisterParameter("Common_LowLevelWarningEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_LowLevelWarningEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 12);

		/// <summary>Parameter to read or set the maximum allowed current of the pump in mA, 1200 does disable the current measurement.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_OvercurrentSettingParameter = RegisterParameter("Common_OvercurrentSetting", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_OvercurrentSettingParameter, 13);

		/// <summary>Parameter to read or set the outlet number of the used pump.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_OutletNumberParameter = RegisterParameter("Common_OutletNumber", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_OutletNumberParameter, 14);

		/// <summary>Parameter to read or set the number of relubrication cycles that shall be advanced for every order lubricated. Permitted values range from 1 up to 5.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_CustomPistonsParameter = RegisterParameter("Common_CustomPistons", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_CustomPistonsParameter, 15);

		/// <summary>Parameter to read or set whether the lamp output shall be turned on in cycle (on) or manual (off) mode.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_CycleOnLampEnabledParameter = RegisterParameter("Common_CycleOnLampEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_CycleOnLampEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 16);

		/// <summary>Parameter to read or set number of active changes of the block switch until an alarm is generated.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_BlockSwitchChangesParameter = RegisterParameter("Common_BlockSwitchChanges", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_BlockSwitchChangesParameter, 17);

		/// <summary>Parameter to read or set whether the device checks for features installed by block switch. If turned off, an alarm is generated and features are not available.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_BlockSwitchEnabledParameter = RegisterParameter("Common_BlockSwitchEnabled", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_BlockSwitchEnabledParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, AccessLevel.WRITE_FIELD_SERVICE, AccessLevel.OperateOther, null, null, 18);

		/// <summary>Parameter to read or set brightness of the display backlighting in percent (0 ... 100%).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_DisplayBrightnessParameter = RegisterParameter("Common_DisplayBrightness", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_DisplayBrightnessParameter, 19);

		/// <summary>Parameter to read or set time to update the display in seconds (00 ... 59).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_StartupTimeParameter = RegisterParameter("Common_StartupTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_StartupTimeParameter, 20);

		/// <summary>Parameter to read or set time until the device is turned off in minutes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_StandbyTimeParameter = RegisterParameter("Common_StandbyTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_StandbyTimeParameter, 21);

		/// <summary>Parameter that contains false if there can be a problem.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_ConfigurationActiveParameter = RegisterParameter("Common_ConfigurationActive", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(GpaV02_14DeviceModel), new DeviceItem[]{GpaV02_14Device.Common_ConfigurationActiveParameter},
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					return (byte)underlyingValues[0]==0x01;
				},
				// convertBackCallback
				delegate (DeviceItemModel item, object value, IList underlyingValues)
				{
					underlyingValues[0]=((bool)value) ? (byte)0x01 : (byte)0;
				},
				null, null, null, null, GpaV02_14Device.Common_ConfigurationActiveParameter.AccessLevelRead, GpaV02_14Device.Common_ConfigurationActiveParameter.AccessLevelWrite, null, null, 22);

		/// <summary>Read-only parameter contains the currently not delivered material amount of the current order.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Common_AODNotDeliveredParameter = RegisterParameterReadOnly("Common_AODNotDelivered", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Common_AODNotDeliveredParameter, 23, false);

		#region serviceInfo

		/// <summary>Read-only parameter that contains the currently set value of the RTC (system time).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Rtc_CurrentDateTimeParameter = RegisterParameterReadOnly("Rtc_CurrentDateTime", DeviceModel.InfoDeviceGroup, typeof(DateTimeOffset), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Rtc_CurrentDateTimeParameter,
				// convertCallback
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					// The device counts whole seconds since ProductionDateBase as an unsigned
					// 32-bit value, which covers about 136 years. For example, 86400 gives one day
					// after the base. ToLocalTime shows the result in the time zone of the machine
					// running the tool.
					return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime();
				}, AccessLevel.WRITE_FIELD_SERVICE, 24);

		/// <summary>Read-only parameter that contains the date and time of the last unpowered shut down.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel ShutDownTimeParameter = RegisterParameterReadOnly("ShutDownTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(DateTimeOffset), typeof(GpaV02_14DeviceModel), GpaV02_14Device.ShutDownTimeParameter,
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// This uses the same seconds-since-ProductionDateBase encoding as the RTC
					// value, so both timestamps can be compared directly.
					return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime();
				}, AccessLevel.WRITE_FIELD_SERVICE, 25);

		/// <summary>Read-only parameter that contains the amount of material to be delivered during an operation.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel AmountToDeliverParameter = RegisterParameterReadOnly("AmountToDeliver", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.AmountToDeliverParameter, AccessLevel.WRITE_FIELD_SERVICE, 26);

		/// <summary>Read-only parameter that contains the current amounts of total working hours.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel TotalWorkingHoursParameter = RegisterParameterReadOnly("TotalWorkingHours", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.TotalWorkingHoursParameter, AccessLevel.WRITE_FIELD_SERVICE, 27);

		/// <summary>Read-only parameter that contains the current amount of lifetime pulses.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel TotalGreasingCyclesParameter = RegisterParameterReadOnly("TotalGreasingCycles", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.TotalGreasingCyclesParameter, AccessLevel.WRITE_FIELD_SERVICE, 28);

		/// <summary>Read-only parameter that contains the number of activations of the block switch since configuration.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel BrakesCountParameter = RegisterParameterReadOnly("BrakesCount", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.BrakesCountParameter, AccessLevel.WRITE_FIELD_SERVICE, 29);

		/// <summary>Read-only parameter that contains the reservoir size in cm3.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel ReservoirParameter = RegisterParameterReadOnly("Reservoir", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.ReservoirParameter, AccessLevel.WRITE_FIELD_SERVICE, 30);

		/// <summary>Read-only parameter that contains the the last parameters set source.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel LastSetSourceParameter = RegisterParameterReadOnly("LastSetSource", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel),
				GpaV02_14Device.LastSetSourceParameter, AccessLevel.WRITE_FIELD_SERVICE, 31);

		/// <summary>Read-only parameter that contains the time of the latest write operation to non-volatile memory.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel LastSetTimeParameter = RegisterParameterReadOnly("LastSetTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(DateTimeOffset), typeof(GpaV02_14DeviceModel), GpaV02_14Device.LastSetTimeParameter,
				// convertCallback
				delegate (DeviceItemModel item, IList underlyingValues)
				{
					// This uses the same seconds-since-ProductionDateBase encoding and local-time
					// conversion as the other timestamps.
					return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime();
				}, AccessLevel.WRITE_FIELD_SERVICE, 32);

		/// <summary>Read-only parameter that contains Check sum of memory 1.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Crc1MemoryParameter = RegisterParameterReadOnly("Crc1Memory", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Crc1MemoryParameter,
				AccessLevel.WRITE_FIELD_SERVICE, 33);

		/// <summary>Read-only parameter that contains Check sum of memory 2.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Crc2MemoryParameter = RegisterParameterReadOnly("Crc2Memory", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Crc2MemoryParameter,
				AccessLevel.WRITE_FIELD_SERVICE, 34);

		/// <summary>Read-only parameter that contains Check sum of memory 3.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Crc3MemoryParameter = RegisterParameterReadOnly("Crc3Memory", DeviceModel.ParametersGeneralGeneralGroup, typeof(uint), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Crc3MemoryParameter,
				AccessLevel.WRITE_FIELD_SERVICE, 35);

		#endregion

		#region diagnosisIO

		/// <summary>Read only parameter containing the status of the first button on the display (P1).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_Button1StatusParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_Button1Status", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_Button1StatusParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							// Only the exact byte 0x01 reads as pressed, and every other byte
							// reads as not pressed.
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 36);

		/// <summary>Read only parameter containing the status of the second button on the display (P2).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_Button2StatusParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_Button2Status", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_Button2StatusParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 37);

		/// <summary>Read only parameter containing the status of the third button on the display (P3).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_Button3StatusParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_Button3Status", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_Button3StatusParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 38);

		/// <summary>Read only parameter returning the status of the main tank level switch.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_MainTankLvlSwitchParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_MainTankLvlSwitch", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_MainTankLvlSwitchParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							// Only the exact byte 0x01 reads as true. The underlying value must be
							// a boxed byte.
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 39);

		/// <summary>
		/// This reads the debounced state of the control input, where only the exact byte 0x01 maps
		/// to true.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_ControlInputParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_ControlInput", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_ControlInputParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 40);

		/// <summary>Read only parameter containing the status of the gpi pin (state at the time of reding).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_GpiParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_Gpi", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_GpiParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 41);

		/// <summary>Read only parameter returning the digital status of the block switch input.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetDebouncedInputState_BlkSwitchDigParameter = RegisterParameterReadOnly("Io_GetDebouncedInputState_BlkSwitchDig", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetDebouncedInputState_BlkSwitchDigParameter,
						// convertCallback
						delegate (DeviceItemModel item, IList underlyingValues)
						{
							return (byte)underlyingValues[0]==0x01;
						}, AccessLevel.OperateLimited, 42);

		/// <summary>Read only parameter with the current input voltage of the bloch switch in mV.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_InputVoltageParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_InputVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_InputVoltageParameter,
						AccessLevel.OperateLimited, 43);

		/// <summary>Read only parameter with the current supply voltage of the motor and pump in mV.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_MotorVoltageParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_MotorVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_MotorVoltageParameter,
						AccessLevel.OperateLimited, 44);

		/// <summary>Read only parameter with the current motor current in mA.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_MotorCurrentParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_MotorCurrent", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_MotorCurrentParameter,
						AccessLevel.OperateLimited, 45);

		/// <summary>Read only parameter with the current lamp voltage in mV.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_LampVoltageParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_LampVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_LampVoltageParameter,
						AccessLevel.OperateLimited, 46);

		/// <summary>Read only parameter with the current revolution count that is used for RPM measurement.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_RevolutionCountParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_RevolutionCount", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_RevolutionCountParameter,
						AccessLevel.OperateLimited, 47);

		/// <summary>Read only parameter with the current block switch voltage in mV.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_BlockSwitchVoltageParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_BlockSwitchVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetAnalogInputVoltage_BlockSwitchVoltageParameter,
						AccessLevel.OperateLimited, 48);

		/// <summary>Read only parameter with the current pump motor output state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetPowerOutputState_PumpMotorParameter = RegisterParameterReadOnly("Io_GetPowerOutputState_PumpMotor", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetPowerOutputState_PumpMotorParameter,
						AccessLevel.OperateLimited, 49);

		/// <summary>Read only parameter with the current lamp output state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetPowerOutputState_LampOutParameter = RegisterParameterReadOnly("Io_GetPowerOutputState_LampOut", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetPowerOutputState_LampOutParameter,
						AccessLevel.OperateLimited, 50);

		/// <summary>Read only parameter with the current Gpio output state.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel Io_GetPowerOutputState_GPIOOutParameter = RegisterParameterReadOnly("Io_GetPowerOutputState_GPIOOut", DeviceModel.DiagnosisIOStatusGroup, typeof(int), typeof(GpaV02_14DeviceModel), GpaV02_14Device.Io_GetPowerOutputState_GPIOOutParameter,
						AccessLevel.OperateLimited, 50);

		#endregion

		#region OutputMode

		/// <summary>Read-only parameter containing the current operating mode of the pump (read only after automatic or manual mode is active).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel OutputMode_PumpParameter = RegisterParameterReadOnly("OutputMode_Pump", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DevicePumpModeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.OutputMode_PumpParameter, GpaV02_14Device.OutputMode_PumpParameter.AccessLevelRead, 0);

		/// <summary>Read-only parameter containing the current operating mode of the lamp (read only after automatic or manual mode is active).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel OutputMode_LampParameter = RegisterParameterReadOnly("OutputMode_Lamp", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceLampModeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.OutputMode_LampParameter, GpaV02_14Device.OutputMode_LampParameter.AccessLevelRead, 1);

		/// <summary>Read-only parameter containing the current operating mode of the signal input (read only after automatic or manual mode is active).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel OutputMode_GPIOParameter = RegisterParameterReadOnly("OutputMode_GPIO", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceGPIOModeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.OutputMode_GPIOParameter, GpaV02_14Device.OutputMode_GPIOParameter.AccessLevelRead, 2);

		/// <summary>Read-only parameter containing the current operating mode of the display (read only after automatic or manual mode is active).</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000: Dispose objects before losing scope", Justification = "The objects will be disposed by the DeviceModel")]
		public static readonly DeviceParameterModel OutputMode_DisplayParameter = RegisterParameterReadOnly("OutputMode_Display", DeviceModel.DiagnosisOperatingModeGroup, typeof(GpaV02_14DeviceDisplayModeType), typeof(GpaV02_14DeviceModel), GpaV02_14Device.OutputMode_DisplayParameter, GpaV02_14Device.OutputMode_DisplayParameter.AccessLevelRead, 3);

		#endregion

#pragma warning disable 1591	// no xml comments
		/// <summary>
		/// All state is handled by the base class, and this constructor only passes its arguments
		/// through.
		/// </summary>
		internal GpaV02_14DeviceModel(IDictionary<DeviceItem,object> itemConnectCache, IDictionary<DeviceItem,object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}
#pragma warning restore 1591	// no xml comments
	}
}
