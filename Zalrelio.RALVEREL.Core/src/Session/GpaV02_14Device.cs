/*
 * Describes one remote device model for the session layer. It registers, once per process, the
 * command and parameter descriptors used to talk to that model, then hands each new instance
 * straight to GpaDevice. The static constructor builds four command descriptors and fifty-five
 * parameter descriptors through DeviceItem. Each descriptor is tied to a numeric code, a
 * sub-index, a registered name, a value type, this class as owner, and access levels, and the
 * results go into public static readonly fields shared by every instance. The instance constructor
 * adds no state and forwards all its arguments to the base class.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Requests;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a remote device of type Drv_SW_IGL02_0x_02_vv
	/// </summary>
	/// <remarks>
	/// The methods and properties in this class represent the actual device 
	/// and cause actual communication with an remote device.
	/// The parameters are marked o NoMirror, which means this API does not store local copies.
	/// </remarks>
	[SupportedDeviceType(DeviceType.Gpa, "2.14.0")]
	public class GpaV02_14Device : GpaDevice
	{
		#region Commands

		/// <summary>
		/// Represents the 'Pump_SetManualMode' command
		/// </summary>
		public static readonly DeviceCommand Pump_SetManualModeCommand;

		/// <summary>
		/// Represents the 'Lamp_SetManualMode' command
		/// </summary>
		public static readonly DeviceCommand Lamp_SetManualModeCommand;

		/// <summary>
		/// Represents the 'SpareO_SetManualMode' command
		/// </summary>
		public static readonly DeviceCommand SpareO_SetManualModeCommand;

		/// <summary>
		/// Represents the 'Display_SetManualMode' command
		/// </summary>
		public static readonly DeviceCommand Display_SetManualModeCommand;


		#endregion

		#region Parameters

		/// <summary>
		/// Represents the 'Common_ApplicationType' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_ApplicationTypeParameter;

		/// <summary>
		/// Represents the 'Common_PumpType' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_PumpTypeParameter;

		/// <summary>
		/// Represents the 'Common_MotorVer' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_MotorVerParameter;

		/// <summary>
		/// Represents the 'Common_GreaseIntTime' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_GreaseIntTimeParameter;

		/// <summary>
		/// Represents the 'Common_GreaseIntNumber' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_GreaseIntNumberParameter;

		/// <summary>
		/// Represents the 'Common_AmountDelivery' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_AmountDeliveryParameter;

		/// <summary>
		/// Represents the 'Common_LampEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_LampEnabledParameter;

		/// <summary>
		/// Represents the 'Common_ControlEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_ControlEnabledParameter;

		/// <summary>
		/// Represents the 'Common_ControlLev' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_ControlLevParameter;

		/// <summary>
		/// Represents the 'Common_LowLevelEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_LowLevelEnabledParameter;

		/// <summary>
		/// Represents the 'Common_LowLevelNormallyOpen' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_LowLevelNormallyOpenParameter;

		/// <summary>
		/// Represents the 'Common_LowLevelWarningEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_LowLevelWarningEnabledParameter;

		/// <summary>
		/// Represents the 'Common_OvercurrentSetting' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_OvercurrentSettingParameter;

		/// <summary>
		/// Represents the 'Common_OutletNumber' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_OutletNumberParameter;

		/// <summary>
		/// Represents the 'Common_CustomPistons' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_CustomPistonsParameter;

		/// <summary>
		/// Represents the 'Common_CycleOnLampEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_CycleOnLampEnabledParameter;

		/// <summary>
		/// Represents the 'Common_BlockSwitchChanges' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_BlockSwitchChangesParameter;

		/// <summary>
		/// Represents the 'Common_BlockSwitchEnabled' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_BlockSwitchEnabledParameter;

		/// <summary>
		/// Represents the 'Common_DisplayBrightness' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_DisplayBrightnessParameter;

		/// <summary>
		/// Represents the 'Common_StartupTime' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_StartupTimeParameter;

		/// <summary>
		/// Represents the 'Common_StandbyTime' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_StandbyTimeParameter;

		/// <summary>
		/// Represents the 'Common_ConfigurationActive' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_ConfigurationActiveParameter;

		/// <summary>
		/// Represents the 'Common_AODNotDelivered' parameter.
		/// </summary>
		public static readonly DeviceParameter Common_AODNotDeliveredParameter;

		/// <summary>
		/// Represents the 'Rtc_CurrentDateTime' parameter.
		/// </summary>
		public static readonly DeviceParameter Rtc_CurrentDateTimeParameter;

		/// <summary>
		/// Represents the 'ShutDownTime' parameter.
		/// </summary>
		public static readonly DeviceParameter ShutDownTimeParameter;

		/// <summary>
		/// Represents the 'AmountToDeliver' parameter.
		/// </summary>
		public static readonly DeviceParameter AmountToDeliverParameter;

		/// <summary>
		/// Represents the 'TotalWorkingHours' parameter.
		/// </summary>
		public static readonly DeviceParameter TotalWorkingHoursParameter;

		/// <summary>
		/// Represents the 'TotalGreasingCycles' parameter.
		/// </summary>
		public static readonly DeviceParameter TotalGreasingCyclesParameter;

		/// <summary>
		/// Represents the 'BrakesCount' parameter.
		/// </summary>
		public static readonly DeviceParameter BrakesCountParameter;

		/// <summary>
		/// Represents the 'Reservoir' parameter.
		/// </summary>
		public static readonly DeviceParameter ReservoirParameter;

		/// <summary>
		/// Represents the 'LastSetSource' parameter.
		/// </summary>
		public static readonly DeviceParameter LastSetSourceParameter;

		/// <summary>
		/// Represents the 'LastSetTime' parameter.
		/// </summary>
		public static readonly DeviceParameter LastSetTimeParameter;

		/// <summary>
		/// Represents the 'Crc1Memory' parameter.
		/// </summary>
		public static readonly DeviceParameter Crc1MemoryParameter;

		/// <summary>
		/// Represents the 'Crc2Memory' parameter.
		/// </summary>
		public static readonly DeviceParameter Crc2MemoryParameter;

		/// <summary>
		/// Represents the 'Crc3Memory' parameter.
		/// </summary>
		public static readonly DeviceParameter Crc3MemoryParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_Button1Status' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_Button1StatusParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_Button2Status' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_Button2StatusParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_Button3Status' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_Button3StatusParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_MainTankLvlSwitch' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_MainTankLvlSwitchParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_ControlInput' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_ControlInputParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_Gpi' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_GpiParameter;

		/// <summary>
		/// Represents the 'Io_GetDebouncedInputState_BlkSwitchDig' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_BlkSwitchDigParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_InputVoltage' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_InputVoltageParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_MotorVoltage' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_MotorVoltageParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_MotorCurrent' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_MotorCurrentParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_LampVoltage' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_LampVoltageParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_RevolutionCount' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_RevolutionCountParameter;

		/// <summary>
		/// Represents the 'Io_GetAnalogInputVoltage_BlockSwitchVoltage' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_BlockSwitchVoltageParameter;

		/// <summary>
		/// Represents the 'Io_GetPowerOutputState_PumpMotor' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetPowerOutputState_PumpMotorParameter;

		/// <summary>
		/// Represents the 'Io_GetPowerOutputState_LampOut' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetPowerOutputState_LampOutParameter;

		/// <summary>
		/// Represents the 'Io_GetPowerOutputState_GPIOOut' parameter.
		/// </summary>
		public static readonly DeviceParameter Io_GetPowerOutputState_GPIOOutParameter;

		/// <summary>
		/// Represents the 'OutputMode_Pump' parameter.
		/// </summary>
		public static readonly DeviceParameter OutputMode_PumpParameter;

		/// <summary>
		/// Represents the 'OutputMode_Lamp' parameter.
		/// </summary>
		public static readonly DeviceParameter OutputMode_LampParameter;

		/// <summary>
		/// Represents the 'OutputMode_GPIO' parameter.
		/// </summary>
		public static readonly DeviceParameter OutputMode_GPIOParameter;

		/// <summary>
		/// Represents the 'OutputMode_Display' parameter.
		/// </summary>
		public static readonly DeviceParameter OutputMode_DisplayParameter;


		#endregion

		/// <summary>
		/// This segment is used to register the custom functionallity for this deivce
		/// </summary>
		static GpaV02_14Device()
		{
			// The C# runtime runs this static constructor once, before the first instance is
			// created or any static member is touched, so every field below is set before a caller
			// can read it. Assignments run top to bottom, so a registration that read a field
			// assigned further down would see null. If any call here throws, the type becomes
			// unusable and each later access throws TypeInitializationException. The four commands
			// take consecutive codes 0x60 to 0x63, all with sub-index 0 and AccessLevel.SvMode,
			// and each passes its own mode enum plus two members of it.
			Pump_SetManualModeCommand = DeviceItem.RegisterCommand(0x60, 0, "Pump_SetManualMode",typeof(GpaV02_14DevicePumpModeType), typeof(GpaV02_14Device), AccessLevel.SvMode,GpaV02_14DevicePumpModeType.Auto,GpaV02_14DevicePumpModeType.ManualOn, CircuitReference.Nc, false, false, false);
			Lamp_SetManualModeCommand = DeviceItem.RegisterCommand(0x61, 0, "Lamp_SetManualMode",typeof(GpaV02_14DeviceLampModeType), typeof(GpaV02_14Device), AccessLevel.SvMode,GpaV02_14DeviceLampModeType.Auto,GpaV02_14DeviceLampModeType.ManualOn, CircuitReference.Nc, false, false, false);
			SpareO_SetManualModeCommand = DeviceItem.RegisterCommand(0x62, 0, "SpareO_SetManualMode",typeof(GpaV02_14DeviceGPIOModeType), typeof(GpaV02_14Device), AccessLevel.SvMode,GpaV02_14DeviceGPIOModeType.Auto,GpaV02_14DeviceGPIOModeType.ManualOn, CircuitReference.Nc, false, false, false);
			// The other three commands pass Auto and ManualOn, but this one passes Auto and Cycle1
			// from the display mode enum, so that enum must keep both members for this line to
			// compile.
			Display_SetManualModeCommand = DeviceItem.RegisterCommand(0x63, 0, "Display_SetManualMode",typeof(GpaV02_14DeviceDisplayModeType), typeof(GpaV02_14Device), AccessLevel.SvMode,GpaV02_14DeviceDisplayModeType.Auto,GpaV02_14DeviceDisplayModeType.Cycle1, CircuitReference.Nc, false, false, false);
			// Codes 0x0F through 0x24 form an unbroken run of 22 parameters, all with sub-index 0.
			// Every code and sub-index pair in this constructor is distinct. This first entry goes
			// through RegisterParameterReadOnly, which takes a single AccessLevel where
			// RegisterParameter takes two, and it is typed by its own enum rather than byte.
			Common_ApplicationTypeParameter = DeviceItem.RegisterParameterReadOnly(0x0F, 0, "Common_ApplicationType", typeof(GpaV02_14DeviceApplicationTypeType), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, false, true);
			// Common_PumpType is registered with RegisterParameter, but unlike its byte-typed
			// neighbours it passes no pair of boxed values and ends with false, false, true
			// instead of false, true, false. Its value type is an enum, and its second access
			// level is the numeric cast (AccessLevel)100.
			Common_PumpTypeParameter = DeviceItem.RegisterParameter(0x10, 0, "Common_PumpType", typeof(GpaV02_14DevicePumpTypeType), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100, CircuitReference.Nc, false, false, true);
			// Common_MotorVer is read-only like Common_ApplicationType, yet its two trailing flags
			// are reversed: true, false here against false, true above.
			Common_MotorVerParameter = DeviceItem.RegisterParameterReadOnly(0x11, 0, "Common_MotorVer", typeof(GpaV02_14DeviceMotorVerType), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			// The boxed literals are C# int values, not byte. (object)09 is the decimal int 9,
			// because C# has no octal literals and a leading zero changes nothing, and (object)00
			// is int 0. Unboxing either one as byte would throw InvalidCastException. This
			// parameter passes 0 and 9, where many byte parameters in this run pass 0 and 1 or 0
			// and 255.
			Common_GreaseIntTimeParameter = DeviceItem.RegisterParameter(0x12, 0, "Common_GreaseIntTime", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)09, CircuitReference.Nc, false, true, false);
			// 255 is the largest value a byte holds, so for this parameter the boxed pair spans
			// the whole byte range from 0 to 255.
			Common_GreaseIntNumberParameter = DeviceItem.RegisterParameter(0x13, 0, "Common_GreaseIntNumber", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)255, CircuitReference.Nc, false, true, false);
			Common_AmountDeliveryParameter = DeviceItem.RegisterParameter(0x14, 0, "Common_AmountDelivery", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)255, CircuitReference.Nc, false, true, false);
			// From here through Common_LowLevelWarningEnabled, each parameter passes 0 and 1 as
			// its boxed pair; they differ only in code, name and second access level.
			Common_LampEnabledParameter = DeviceItem.RegisterParameter(0x15, 0, "Common_LampEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			Common_ControlEnabledParameter = DeviceItem.RegisterParameter(0x16, 0, "Common_ControlEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			Common_ControlLevParameter = DeviceItem.RegisterParameter(0x17, 0, "Common_ControlLev", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			// (AccessLevel)100 takes the place that neighbours fill with AccessLevel.SvMode. C#
			// allows casting any integer to an enum whether or not a member with that value is
			// named, so these casts compile regardless of the members AccessLevel declares.
			Common_LowLevelEnabledParameter = DeviceItem.RegisterParameter(0x18, 0, "Common_LowLevelEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			Common_LowLevelNormallyOpenParameter = DeviceItem.RegisterParameter(0x19, 0, "Common_LowLevelNormallyOpen", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			Common_LowLevelWarningEnabledParameter = DeviceItem.RegisterParameter(0x1A, 0, "Common_LowLevelWarningEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			// Here and on the next two lines the boxed pair starts at 1, not 0: 1 and 15 here,
			// then 1 and 3 for the two that follow.
			Common_OvercurrentSettingParameter = DeviceItem.RegisterParameter(0x1B, 0, "Common_OvercurrentSetting", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)01,(object)15, CircuitReference.Nc, false, true, false);
			Common_OutletNumberParameter = DeviceItem.RegisterParameter(0x1C, 0, "Common_OutletNumber", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)01,(object)03, CircuitReference.Nc, false, true, false);
			Common_CustomPistonsParameter = DeviceItem.RegisterParameter(0x1D, 0, "Common_CustomPistons", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)01,(object)03, CircuitReference.Nc, false, true, false);
			Common_CycleOnLampEnabledParameter = DeviceItem.RegisterParameter(0x1E, 0, "Common_CycleOnLampEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			// Passes 0 and 95, a pair used nowhere else in this constructor.
			Common_BlockSwitchChangesParameter = DeviceItem.RegisterParameter(0x1F, 0, "Common_BlockSwitchChanges", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)95, CircuitReference.Nc, false, true, false);
			Common_BlockSwitchEnabledParameter = DeviceItem.RegisterParameter(0x20, 0, "Common_BlockSwitchEnabled", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			// Passes 0 and 3, written as (object)03, which is the int 3.
			Common_DisplayBrightnessParameter = DeviceItem.RegisterParameter(0x21, 0, "Common_DisplayBrightness", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, AccessLevel.SvMode,(object)00,(object)03, CircuitReference.Nc, false, true, false);
			Common_StartupTimeParameter = DeviceItem.RegisterParameter(0x22, 0, "Common_StartupTime", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)00,(object)255, CircuitReference.Nc, false, true, false);
			Common_StandbyTimeParameter = DeviceItem.RegisterParameter(0x23, 0, "Common_StandbyTime", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,(object)00,(object)255, CircuitReference.Nc, false, true, false);
			// Common_ConfigurationActive is the only parameter given (AccessLevel)25 as its second
			// access level; every other numeric cast in this constructor uses 100 or 254.
			Common_ConfigurationActiveParameter = DeviceItem.RegisterParameter(0x24, 0, "Common_ConfigurationActive", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)25,(object)00,(object)01, CircuitReference.Nc, false, true, false);
			// Codes 0x30 to 0x3C make the next run, thirteen entries with sub-index 0. The
			// writable entries use a RegisterParameter overload with a different argument shape.
			// After the two access levels they pass no boxed pair and no CircuitReference, only 0
			// followed by true, false, false. Their value types widen to UInt16 or UInt32.
			Common_AODNotDeliveredParameter = DeviceItem.RegisterParameter(0x30, 0, "Common_AODNotDelivered", typeof(UInt16), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			// Rtc_CurrentDateTime and ShutDownTime are the only parameters whose first access
			// level is (AccessLevel)254 rather than AccessLevel.Activated; both are UInt32.
			Rtc_CurrentDateTimeParameter = DeviceItem.RegisterParameter(0x31, 0, "Rtc_CurrentDateTime", typeof(UInt32), typeof(GpaV02_14Device), (AccessLevel)254, (AccessLevel)100,0,true,false,false);
			ShutDownTimeParameter = DeviceItem.RegisterParameter(0x32, 0, "ShutDownTime", typeof(UInt32), typeof(GpaV02_14Device), (AccessLevel)254, (AccessLevel)100,0,true,false,false);
			// AmountToDeliver, TotalWorkingHours and TotalGreasingCycles share one argument shape
			// and the UInt32 type, and differ only in code and name.
			AmountToDeliverParameter = DeviceItem.RegisterParameter(0x33, 0, "AmountToDeliver", typeof(UInt32), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			TotalWorkingHoursParameter = DeviceItem.RegisterParameter(0x34, 0, "TotalWorkingHours", typeof(UInt32), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			TotalGreasingCyclesParameter = DeviceItem.RegisterParameter(0x35, 0, "TotalGreasingCycles", typeof(UInt32), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			BrakesCountParameter = DeviceItem.RegisterParameter(0x36, 0, "BrakesCount", typeof(UInt16), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			// Reservoir is the only byte in this run. Like the UInt16 and UInt32 entries around
			// it, it gets 0 with no boxed pair.
			ReservoirParameter = DeviceItem.RegisterParameter(0x37, 0, "Reservoir", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, (AccessLevel)100,0,true,false,false);
			// From here to 0x3C the entries switch back to RegisterParameterReadOnly, each with a
			// single AccessLevel.Activated and the flags true, false.
			LastSetSourceParameter = DeviceItem.RegisterParameterReadOnly(0x38, 0, "LastSetSource", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			LastSetTimeParameter = DeviceItem.RegisterParameterReadOnly(0x39, 0, "LastSetTime", typeof(UInt32), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			// The three Crc entries take consecutive codes 0x3A to 0x3C, are all UInt16, and share
			// one shape, differing only in code and name.
			Crc1MemoryParameter = DeviceItem.RegisterParameterReadOnly(0x3A, 0, "Crc1Memory", typeof(UInt16), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			Crc2MemoryParameter = DeviceItem.RegisterParameterReadOnly(0x3B, 0, "Crc2Memory", typeof(UInt16), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			Crc3MemoryParameter = DeviceItem.RegisterParameterReadOnly(0x3C, 0, "Crc3Memory", typeof(UInt16), typeof(GpaV02_14Device), AccessLevel.Activated, CircuitReference.Nc, true, false);
			// Seven descriptors share code 0x50 and differ only in sub-index, 0 to 6, so the
			// sub-index is what tells them apart. From here to the end every descriptor is
			// read-only, and the 0x50, 0x51 and 0x52 groups use AccessLevel.Customer. For the
			// three buttons, the registered names lack the 'Status' that the field names carry, so
			// field name and registered name are different text.
			Io_GetDebouncedInputState_Button1StatusParameter = DeviceItem.RegisterParameterReadOnly(0x50, 0,"Io_GetDebouncedInputState_Button1", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_Button2StatusParameter = DeviceItem.RegisterParameterReadOnly(0x50, 1,"Io_GetDebouncedInputState_Button2", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_Button3StatusParameter = DeviceItem.RegisterParameterReadOnly(0x50, 2,"Io_GetDebouncedInputState_Button3", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_MainTankLvlSwitchParameter = DeviceItem.RegisterParameterReadOnly(0x50, 3,"Io_GetDebouncedInputState_MainTankLvlSwitch", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_ControlInputParameter = DeviceItem.RegisterParameterReadOnly(0x50, 4,"Io_GetDebouncedInputState_ControlInput", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_GpiParameter = DeviceItem.RegisterParameterReadOnly(0x50, 5,"Io_GetDebouncedInputState_Gpi", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetDebouncedInputState_BlkSwitchDigParameter = DeviceItem.RegisterParameterReadOnly(0x50, 6,"Io_GetDebouncedInputState_BlkSwitchDig", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			// Code 0x51 groups six byte readings under sub-indices 0 to 5. The registered names
			// for sub-indices 0 and 1 end in 'Parameter' and so match their field names, while the
			// other four do not.
			Io_GetAnalogInputVoltage_InputVoltageParameter = DeviceItem.RegisterParameterReadOnly(0x51, 0, "Io_GetAnalogInputVoltage_InputVoltageParameter", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetAnalogInputVoltage_MotorVoltageParameter = DeviceItem.RegisterParameterReadOnly(0x51, 1, "Io_GetAnalogInputVoltage_MotorVoltageParameter", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetAnalogInputVoltage_MotorCurrentParameter = DeviceItem.RegisterParameterReadOnly(0x51, 2, "Io_GetAnalogInputVoltage_MotorCurrent", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetAnalogInputVoltage_LampVoltageParameter = DeviceItem.RegisterParameterReadOnly(0x51, 3, "Io_GetAnalogInputVoltage_LampVoltage", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			// RevolutionCount sits at sub-index 4 of the same 0x51 code as the voltage readings.
			// Its declared type is byte, which limits the represented value to 0 to 255.
			Io_GetAnalogInputVoltage_RevolutionCountParameter = DeviceItem.RegisterParameterReadOnly(0x51, 4, "Io_GetAnalogInputVoltage_RevolutionCount", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetAnalogInputVoltage_BlockSwitchVoltageParameter = DeviceItem.RegisterParameterReadOnly(0x51, 5, "Io_GetAnalogInputVoltage_BlockSwitchVoltage", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			// Code 0x52 holds three byte readings at sub-indices 0 to 2, all read-only at
			// AccessLevel.Customer.
			Io_GetPowerOutputState_PumpMotorParameter = DeviceItem.RegisterParameterReadOnly(0x52, 0, "Io_GetPowerOutputState_PumpMotor", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetPowerOutputState_LampOutParameter = DeviceItem.RegisterParameterReadOnly(0x52, 1, "Io_GetPowerOutputState_LampOut", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			Io_GetPowerOutputState_GPIOOutParameter = DeviceItem.RegisterParameterReadOnly(0x52, 2, "Io_GetPowerOutputState_GPIOOut", typeof(byte), typeof(GpaV02_14Device), AccessLevel.Customer, CircuitReference.Nc, true, false);
			// Code 0x53, sub-indices 0 to 3, uses the same four enum types as the commands at 0x60
			// to 0x63, in the same order: pump, lamp, GPIO, display. These entries are read-only
			// at AccessLevel.SvMode, the level those commands also use. Changing one of those
			// enums therefore affects both a command and the matching parameter here.
			OutputMode_PumpParameter = DeviceItem.RegisterParameterReadOnly(0x53, 0, "OutputMode_Pump", typeof(GpaV02_14DevicePumpModeType), typeof(GpaV02_14Device), AccessLevel.SvMode, CircuitReference.Nc, true, false);
			OutputMode_LampParameter = DeviceItem.RegisterParameterReadOnly(0x53, 1, "OutputMode_Lamp", typeof(GpaV02_14DeviceLampModeType), typeof(GpaV02_14Device), AccessLevel.SvMode, CircuitReference.Nc, true, false);
			OutputMode_GPIOParameter = DeviceItem.RegisterParameterReadOnly(0x53, 2, "OutputMode_GPIO", typeof(GpaV02_14DeviceGPIOModeType), typeof(GpaV02_14Device), AccessLevel.SvMode, CircuitReference.Nc, true, false);
			// This is the last registration, typed by the display mode enum like the display
			// command. Its trailing true, false matches every read-only entry except
			// Common_ApplicationType, which passes false, true.
			OutputMode_DisplayParameter = DeviceItem.RegisterParameterReadOnly(0x53, 3, "OutputMode_Display", typeof(GpaV02_14DeviceDisplayModeType), typeof(GpaV02_14Device), AccessLevel.SvMode, CircuitReference.Nc, true, false);
		}

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create instances. All
		/// eight arguments go to GpaDevice unchanged and the body is empty. Because the static
		/// constructor has already finished when this runs, every descriptor field is set by then.
		/// </summary>
		internal GpaV02_14Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
