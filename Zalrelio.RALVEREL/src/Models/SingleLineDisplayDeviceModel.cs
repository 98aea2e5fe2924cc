/*
 * Defines the user-facing groups, commands and parameters for a single-line display device, each
 * as a static field that pairs one or more raw device items with lambdas. Read lambdas turn raw
 * values (seconds since GilpDevice.ProductionDateBase, bytes, fractions, flag sets) into display
 * values. Write and command lambdas fill the underlyingValues array in the same order as the
 * device items they list. Optional predicates enable the output-control commands only in manual
 * mode. On initialization the model copies the previous access record into virtual parameters,
 * then stamps the device with this session's user and connect time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Static readonly fields are initialized in textual order, so every group must stay declared
	/// above the commands and parameters that pass it; moved below them, it would still be null
	/// when they register. The lambdas cast slots of underlyingValues straight to types such as
	/// uint, byte or float, and unboxing requires the boxed value to be exactly that type.
	/// </summary>
	public abstract class SingleLineDisplayDeviceModel : DeviceModel
	{
		// Model items
		#region DiagnosisOperatingMode (Group)

		public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOperatingModeAutomatic",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOperatingModeGroup, 0);

		/// <summary>
		/// The trailing number gives each subgroup its own slot under the operating-mode group:
		/// automatic is 0 and manual is 1.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOperatingModeManual",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOperatingModeGroup, 1);

		#endregion
		#region DiagnosisOutputControl (Group)

		/// <summary>
		/// The five output-control subgroups take slots 0 to 4 under the output-control group, one
		/// each for buzzer, yellow, red, green and forced maximum intensity.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlBuzzerGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOutputControlBuzzer",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOutputControlGroup, 0);
		/// <summary>
		/// Holds the yellow LED toggle command and its control-state readout.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlYellowLedGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOutputControlYellowLed",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOutputControlGroup, 1);
		/// <summary>
		/// Holds the red LED toggle command and its control-state readout.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlRedLedGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOutputControlRedLed",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOutputControlGroup, 2);
		/// <summary>
		/// Holds the green LED toggle command and its control-state readout.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlGreenLedGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOutputControlGreenLed",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOutputControlGroup, 3);
		/// <summary>
		/// Holds the intensity toggle command and its control-state readout.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlForceMaximumIntensityGroup =
			DeviceItemGroupModel.RegisterGroup(
				"DiagnosisOutputControlForceMaximumIntensity",
				typeof(SingleLineDisplayDeviceModel),
				DiagnosisOutputControlGroup, 4);

		#endregion

		// Items
		#region Commands

		public static readonly DeviceCommandModel SetProductionDateCommand =
			DeviceItemModel.RegisterCommand(
				"SetProductionDate", DeviceModel.InfoDeviceGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					GilpDevice.ProductionDateParameter,
					GilpDevice.ClockCorrectionParameter,
				},
				(item, value, underlyingValues) =>
				{
					// The time is taken in UTC so the stored count does not depend on the local
					// time zone; the read side converts back to local time.
					var dateTimeOffset = DateTimeOffset.UtcNow;
					// Stores whole seconds since GilpDevice.ProductionDateBase; the cast drops the
					// fraction, so 90.7 seconds after the base is stored as 90.
					underlyingValues[0] = (uint)(dateTimeOffset - GilpDevice.ProductionDateBase).TotalSeconds;
					// The clock correction goes to zero in the same write, as the second item in
					// the list.
					underlyingValues[1] = 0;
				}, null, null, 21, false, false);

		/// <summary>
		/// Also lists the output and intensity-mode items, so one command can set all three values
		/// together.
		/// </summary>
		public static readonly DeviceCommandModel SetAutomaticCommand =
			DeviceItemModel.RegisterCommand(
				"SetAutomatic", DiagnosisOperatingModeAutomaticGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OperatingModeParameter,
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.IntensityModeParameter,
				},
				(item, value, underlyingValues) =>
				{
					// The slots are filled in the order of the item array above: mode, then output
					// flags, then intensity mode.
					underlyingValues[0] = SingleLineDisplayOperatingMode.Automatic;
					// Reset buzzer and leds.
					underlyingValues[1] = ((SingleLineDisplayOutputStatus)underlyingValues[1]) &
						~(SingleLineDisplayOutputStatus.GreenLed | SingleLineDisplayOutputStatus.YellowLed |
						SingleLineDisplayOutputStatus.RedLed | SingleLineDisplayOutputStatus.Buzzer);
					// Also ends any forced maximum intensity left over from manual mode.
					underlyingValues[2] = SingleLineDisplayIntensityMode.Automatic;
				}, null, null, 0, false, false);
		/// <summary>
		/// Touches only the operating mode, so the output flags and intensity mode keep their
		/// current values until the toggle commands change them.
		/// </summary>
		public static readonly DeviceCommandModel SetManualCommand =
			DeviceItemModel.RegisterCommand(
				"SetManual", DiagnosisOperatingModeManualGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[] { SingleLineDisplayDevice.OperatingModeParameter },
				(item, value, underlyingValues) => underlyingValues[0] = SingleLineDisplayOperatingMode.Manual,
				null, null, 0, false, false);

		/// <summary>
		/// Reads the output flags from slot 0 and flips one bit, so slot 0 must hold the current
		/// flags when the lambda runs. For example, GreenLed|Buzzer becomes Buzzer. The operating
		/// mode is listed second only so the enable predicate can check it: the command is enabled
		/// only while the mode is Manual.
		/// </summary>
		public static readonly DeviceCommandModel ToggleGreenLedCommand =
			DeviceItemModel.RegisterCommand(
				"ToggleGreenLed", DiagnosisOutputControlGreenLedGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, value, underlyingValues) =>
					underlyingValues[0] = (SingleLineDisplayOutputStatus)underlyingValues[0] ^
						SingleLineDisplayOutputStatus.GreenLed,
				(item, underlyingValues) => (SingleLineDisplayOperatingMode)underlyingValues[1] ==
					SingleLineDisplayOperatingMode.Manual, null, 0, false, false);
		/// <summary>
		/// Works like the green toggle but flips the YellowLed bit, and is also enabled only in
		/// manual mode.
		/// </summary>
		public static readonly DeviceCommandModel ToggleYellowLedCommand =
			DeviceItemModel.RegisterCommand(
				"ToggleYellowLed", DiagnosisOutputControlYellowLedGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, value, underlyingValues) =>
					underlyingValues[0] = (SingleLineDisplayOutputStatus)underlyingValues[0] ^
						SingleLineDisplayOutputStatus.YellowLed,
				(item, underlyingValues) => (SingleLineDisplayOperatingMode)underlyingValues[1] ==
					SingleLineDisplayOperatingMode.Manual, null, 0, false, false);
		/// <summary>
		/// Works like the green toggle but flips the RedLed bit, and is also enabled only in manual
		/// mode.
		/// </summary>
		public static readonly DeviceCommandModel ToggleRedLedCommand =
			DeviceItemModel.RegisterCommand(
				"ToggleRedLed", DiagnosisOutputControlRedLedGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, value, underlyingValues) =>
					underlyingValues[0] = (SingleLineDisplayOutputStatus)underlyingValues[0] ^
						SingleLineDisplayOutputStatus.RedLed,
				(item, underlyingValues) => (SingleLineDisplayOperatingMode)underlyingValues[1] ==
					SingleLineDisplayOperatingMode.Manual, null, 0, false, false);
		/// <summary>
		/// Works like the green toggle but flips the Buzzer bit, and is also enabled only in manual
		/// mode.
		/// </summary>
		public static readonly DeviceCommandModel ToggleBuzzerCommand =
			DeviceItemModel.RegisterCommand(
				"ToggleBuzzer", DiagnosisOutputControlBuzzerGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, value, underlyingValues) =>
					underlyingValues[0] = (SingleLineDisplayOutputStatus)underlyingValues[0] ^
						SingleLineDisplayOutputStatus.Buzzer,
				(item, underlyingValues) => (SingleLineDisplayOperatingMode)underlyingValues[1] ==
					SingleLineDisplayOperatingMode.Manual, null, 0, false, false);
		/// <summary>
		/// Switches between forced maximum intensity and automatic intensity. Any other intensity mode
		/// becomes forced maximum. The command is enabled only in manual mode.
		/// </summary>
		public static readonly DeviceCommandModel ToggleForceMaximumIntensityModeCommand =
			DeviceItemModel.RegisterCommand(
				"ToggleForceMaximumIntensityMode", DiagnosisOutputControlForceMaximumIntensityGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.IntensityModeParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, value, underlyingValues) =>
					underlyingValues[0] = ((SingleLineDisplayIntensityMode)underlyingValues[0]) ==
						SingleLineDisplayIntensityMode.ForceMaximum ?
						SingleLineDisplayIntensityMode.Automatic :
						SingleLineDisplayIntensityMode.ForceMaximum,
				(item, underlyingValues) => (SingleLineDisplayOperatingMode)underlyingValues[1] ==
					SingleLineDisplayOperatingMode.Manual, null, 0, false, false);

		/// <summary>
		/// Writes 1 into the factory-parameter restore item. The caller needs
		/// DeviceModel.RestoreFactoryAccessLevel.
		/// </summary>
		public static readonly DeviceCommandModel RestoreFlashParametersCommand =
			DeviceItemModel.RegisterCommand(
				"RestoreFlashParameters", DeviceModel.ParametersLoadSaveGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[] { SingleLineDisplayDevice.RestoreFactoryParametersCommand },
				(item, value, underlyingValues) => underlyingValues[0] = (byte)1,
				null, null,
				DeviceModel.RestoreFactoryAccessLevel, 4, false, false);
		/// <summary>
		/// Writes 1 into both restore items in one command, so identity and parameters go back to
		/// factory values together, unlike RestoreFlashParameters, which writes only the parameter
		/// item.
		/// </summary>
		public static readonly DeviceCommandModel MasterResetCommand = DeviceItemModel.RegisterCommand(
				"MasterReset", DeviceModel.InfoDeviceGroup,
				typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.RestoreFactoryIdentityCommand,
					SingleLineDisplayDevice.RestoreFactoryParametersCommand,
				},
				(item, value, underlyingValues) =>
				{
					// Slot 0 is the identity restore item, in the order of the array above.
					underlyingValues[0] = (byte)1;
					// Slot 1 is the parameter restore item.
					underlyingValues[1] = (byte)1;
				}, null, null, 100, false, false);

		#endregion
		#region Info (Group)
		#region Device (Group)

		/// <summary>
		/// A stored value of 0 means no date has been set and reads as DateTimeOffset.MinValue. Any
		/// other value is seconds after GilpDevice.ProductionDateBase, shown in local time: 86400
		/// reads as the base plus one day.
		/// </summary>
		public static readonly DeviceParameterModel ProductionDateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"ProductionDate", DeviceModel.InfoDeviceGroup,
				typeof(DateTimeOffset), typeof(SingleLineDisplayDeviceModel),
				GilpDevice.ProductionDateParameter,
				(item, underlyingValues) => (uint)underlyingValues[0] == 0 ?
					DateTimeOffset.MinValue :
					(GilpDevice.ProductionDateBase +
					TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime(),
				20, false);
		/// <summary>
		/// Read and write both go through the 10-byte fixed ASCII string helpers. The CanConvert
		/// helper serves as the validator, so strings it rejects are never written.
		/// </summary>
		public static readonly DeviceParameterModel SerialNumberParameter =
			DeviceItemModel.RegisterParameter(
				"SerialNumber", DeviceModel.InfoDeviceGroup,
				typeof(string), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.SerialNumberParameter,
				DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
				DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>,
				DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 1);

		#endregion
		#region Connection (Group)

		/// <summary>
		/// A virtual parameter with no device item behind it: it takes only the device item's read
		/// access level, and OnInitializing fills its value.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessUserIDParameter =
			DeviceItemModel.RegisterVirtualParameterReadOnly(
				"LastAccessUserID", DeviceModel.InfoConnectionGroup,
				typeof(string), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LastAccessUserIDParameter.AccessLevelRead, 0);
		/// <summary>
		/// Virtual like the user ID above. OnInitializing stores MinValue here when the device has
		/// no timestamp recorded.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessTimestampParameter =
			DeviceItemModel.RegisterVirtualParameterReadOnly(
				"LastAccessTimestamp", DeviceModel.InfoConnectionGroup,
				typeof(DateTimeOffset), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LastAccessTimestampParameter.AccessLevelRead, 1);
		/// <summary>
		/// Read straight from the device through the 6-byte fixed ASCII string conversion; there is
		/// no write path.
		/// </summary>
		public static readonly DeviceParameterModel LastChangeUserIDParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LastChangeUserID", DeviceModel.InfoConnectionGroup,
				typeof(string), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LastChangeUserIDParameter,
				DeviceModel.ConvertFixedSizeAsciiString<Fixed6ByteAsciiString>, 2, false);
		/// <summary>
		/// Decoded exactly like ProductionDate: 0 reads as MinValue, any other value as seconds
		/// after the base, shown in local time.
		/// </summary>
		public static readonly DeviceParameterModel LastChangeTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LastChangeTimestamp", DeviceModel.InfoConnectionGroup,
				typeof(DateTimeOffset), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LastChangeTimestampParameter,
				(item, underlyingValues) => (uint)underlyingValues[0] == 0 ?
					DateTimeOffset.MinValue :
					(GilpDevice.ProductionDateBase +
					TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime(), 3, false);

		#endregion
		#region DiagnosticIOStatus (Group)

		/// <summary>
		/// Maps a raw byte from 0 to 255 to a percentage rounded to 0.1: 255 reads as 100.0 and 128
		/// reads as 50.2 (128 / 2.55 = 50.196).
		/// </summary>
		public static readonly DeviceParameterModel RedIntensityParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"RedIntensity", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.RedIntensityParameter,
				(item, underlyingValues) =>
					((byte)underlyingValues[0] / 2.55).RoundTo(0.1), 13, false);
		/// <summary>
		/// The device stores the correction as a float fraction, and the UI shows it as a
		/// percentage. Writing 37.5 stores 0.375f, which reads back as 37.5. The validator rejects
		/// inputs that are not multiples of 0.1, so rounding to 0.001 only absorbs float error. The
		/// range runs from 0.0 to 100.0.
		/// </summary>
		public static readonly DeviceParameterModel RedCorrectionParameter =
			DeviceItemModel.RegisterParameter(
				"RedCorrection", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.RedCorrectionParameter,
				(item, underlyingValues) => ((float)underlyingValues[0] * 100.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] =
					((float)(double)value / 100f).RoundTo(0.001f),
				(item, value, underlyingValues) =>
					!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.0, 100.0, 5);

		/// <summary>
		/// Uses the same byte-to-percentage scaling as red intensity.
		/// </summary>
		public static readonly DeviceParameterModel YellowIntensityParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"YellowIntensity", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.YellowIntensityParameter,
				(item, underlyingValues) =>
					((byte)underlyingValues[0] / 2.55).RoundTo(0.1), 11, false);
		/// <summary>
		/// Uses the same fraction-to-percentage conversion and 0.1 precision rule as the red
		/// correction.
		/// </summary>
		public static readonly DeviceParameterModel YellowCorrectionParameter =
			DeviceItemModel.RegisterParameter(
				"YellowCorrection", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.YellowCorrectionParameter,
				(item, underlyingValues) => ((float)underlyingValues[0] * 100.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] =
					((float)(double)value / 100f).RoundTo(0.001f),
				(item, value, underlyingValues) =>
					!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.0, 100.0, 4);

		/// <summary>
		/// Uses the same byte-to-percentage scaling as red intensity.
		/// </summary>
		public static readonly DeviceParameterModel GreenIntensityParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"GreenIntensity", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.GreenIntensityParameter,
				(item, underlyingValues) =>
					((byte)underlyingValues[0] / 2.55).RoundTo(0.1), 15, false);
		/// <summary>
		/// Uses the same fraction-to-percentage conversion and 0.1 precision rule as the red
		/// correction.
		/// </summary>
		public static readonly DeviceParameterModel GreenCorrectionParameter =
			DeviceItemModel.RegisterParameter(
				"GreenCorrection", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.GreenCorrectionParameter,
				(item, underlyingValues) => ((float)underlyingValues[0] * 100.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] =
					((float)(double)value / 100f).RoundTo(0.001f),
				(item, value, underlyingValues) =>
					!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.0, 100.0, 6);
		/// <summary>
		/// Uses the same percentage conversion, applied to the general correction item.
		/// </summary>
		public static readonly DeviceParameterModel GeneralCorrectionParameter =
			DeviceItemModel.RegisterParameter(
				"GeneralCorrection", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.GeneralCorrectionParameter,
				(item, underlyingValues) => ((float)underlyingValues[0] * 100.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] =
					((float)(double)value / 100f).RoundTo(0.001f),
				(item, value, underlyingValues) =>
					!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.0, 100.0, 3);

		/// <summary>
		/// Stored as a plain float with no scaling, at 0.001 resolution, from 0.0 to 10000.0. The
		/// value is unboxed as float first, then widened to double.
		/// </summary>
		public static readonly DeviceParameterModel AmbientDelayParameter =
			DeviceItemModel.RegisterParameter(
				"AmbientDelay", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.AmbientDelayParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.001), (item, value, underlyingValues) =>
						underlyingValues[0] = ((float)(double)value).RoundTo(0.001f), (item, value, underlyingValues) =>
				!((double)value).IsMultipleOf(0.001) ? String.Format(Resources.Device_ValueTooPrecise, 0.001) : null,
				null, 0.0, 10000.0, 2);
		/// <summary>
		/// Shown as an int from 200 to 2700 but stored as a float. Reading rounds to the nearest
		/// whole number before the cast, so 2699.6f shows as 2700. Writing just widens the int. No
		/// precision validator is given because an int has no fraction.
		/// </summary>
		public static readonly DeviceParameterModel BuzzerFrequencyParameter =
			DeviceItemModel.RegisterParameter(
				"BuzzerFrequency", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(int), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.BuzzerFrequencyParameter,
				(item, underlyingValues) =>
					(int)((float)underlyingValues[0]).RoundTo(1), (item, value, underlyingValues) =>
						underlyingValues[0] = (float)(int)value, 200, 2700, 1);
		/// <summary>
		/// The shown value is twice the stored float: 50.0 stores 25f. Any multiple of 0.1 halves
		/// to a multiple of 0.05, so rounding to 0.05f only absorbs float error: 33.3 stores 16.65
		/// and reads back as 33.3.
		/// </summary>
		public static readonly DeviceParameterModel BuzzerDutycycleParameter =
			DeviceItemModel.RegisterParameter(
				"BuzzerDutycycle", DeviceModel.ParametersGeneralGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.BuzzerDutycycleParameter,
				(item, underlyingValues) => ((float)underlyingValues[0] * 2.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] =
						((float)(double)value / 2f).RoundTo(0.05f), (item, value, underlyingValues) =>
				!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.0, 100.0, 0);

		/// <summary>
		/// A float with 0.1 resolution in the system group, from 0.1 to 10.0, so it cannot be set
		/// to zero.
		/// </summary>
		public static readonly DeviceParameterModel AmbientGainParameter =
			DeviceItemModel.RegisterParameter(
				"AmbientGain", DeviceModel.ParametersSystemGeneralGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.AmbientGainParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) =>
						underlyingValues[0] = ((float)(double)value).RoundTo(0.1f), (item, value, underlyingValues) =>
				!((double)value).IsMultipleOf(0.1) ? String.Format(Resources.Device_ValueTooPrecise, 0.1) : null,
				null, 0.1, 10.0, 0);

		/// <summary>
		/// Four boolean parameters share the one input-state item, and each tests a single flag.
		/// </summary>
		public static readonly DeviceParameterModel ButtonStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"ButtonState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.InputStateParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayInputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayInputStatus.Button), 7, false);
		/// <summary>
		/// True when the MotorInput flag is set in the input state.
		/// </summary>
		public static readonly DeviceParameterModel MotorInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"MotorInputState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.InputStateParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayInputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayInputStatus.MotorInput), 1, false);
		/// <summary>
		/// True when the LampInput flag is set in the input state.
		/// </summary>
		public static readonly DeviceParameterModel LampInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LampInputState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.InputStateParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayInputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayInputStatus.LampInput), 5, false);
		/// <summary>
		/// True when the LowLevelInput flag is set in the input state.
		/// </summary>
		public static readonly DeviceParameterModel LowLevelInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LowLevelInputState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.InputStateParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayInputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayInputStatus.LowLevelInput), 3, false);
		/// <summary>
		/// In manual mode this reports the commanded output flag in slot 1; otherwise it reports
		/// the measured output state in slot 0. For example, in manual mode with GreenLed set in
		/// the output but not in the state, it reads true. Slot 2 holds the operating mode that
		/// picks between them.
		/// </summary>
		public static readonly DeviceParameterModel GreenLedStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"GreenLedState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputStateParameter,
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.GreenLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] !=
						SingleLineDisplayOperatingMode.Manual) ||
					((SingleLineDisplayOutputStatus)underlyingValues[1])
						.HasFlag(SingleLineDisplayOutputStatus.GreenLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] ==
						SingleLineDisplayOperatingMode.Manual), null, 14, false);
		/// <summary>
		/// Picks between the commanded and measured yellow flag by operating mode, like
		/// GreenLedState.
		/// </summary>
		public static readonly DeviceParameterModel YellowLedStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"YellowLedState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputStateParameter,
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.YellowLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] !=
						SingleLineDisplayOperatingMode.Manual) ||
					((SingleLineDisplayOutputStatus)underlyingValues[1])
						.HasFlag(SingleLineDisplayOutputStatus.YellowLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] ==
						SingleLineDisplayOperatingMode.Manual), null, 10, false);
		/// <summary>
		/// Picks between the commanded and measured red flag by operating mode, like GreenLedState.
		/// </summary>
		public static readonly DeviceParameterModel RedLedStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"RedLedState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputStateParameter,
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.RedLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] !=
						SingleLineDisplayOperatingMode.Manual) ||
					((SingleLineDisplayOutputStatus)underlyingValues[1])
						.HasFlag(SingleLineDisplayOutputStatus.RedLed) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] ==
						SingleLineDisplayOperatingMode.Manual), null, 12, false);
		/// <summary>
		/// Picks between the commanded and measured buzzer flag by operating mode, like
		/// GreenLedState.
		/// </summary>
		public static readonly DeviceParameterModel BuzzerStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"BuzzerState", DeviceModel.DiagnosisIOStatusGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				new DeviceItem[]
				{
					SingleLineDisplayDevice.OutputStateParameter,
					SingleLineDisplayDevice.OutputParameter,
					SingleLineDisplayDevice.OperatingModeParameter,
				},
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.Buzzer) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] !=
						SingleLineDisplayOperatingMode.Manual) ||
					((SingleLineDisplayOutputStatus)underlyingValues[1])
						.HasFlag(SingleLineDisplayOutputStatus.Buzzer) &&
					((SingleLineDisplayOperatingMode)underlyingValues[2] ==
						SingleLineDisplayOperatingMode.Manual), null, 8, false);

		/// <summary>
		/// An equality test on the mode. If the mode is neither Automatic nor Manual, this and
		/// ManualState both read false.
		/// </summary>
		public static readonly DeviceParameterModel AutomaticStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"AutomaticState", DiagnosisOperatingModeAutomaticGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OperatingModeParameter,
				(item, underlyingValues) =>
					(SingleLineDisplayOperatingMode)underlyingValues[0] ==
						SingleLineDisplayOperatingMode.Automatic, 1, false);
		/// <summary>
		/// Reads true only when the operating mode is Manual.
		/// </summary>
		public static readonly DeviceParameterModel ManualStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"ManualState", DiagnosisOperatingModeManualGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OperatingModeParameter,
				(item, underlyingValues) =>
					(SingleLineDisplayOperatingMode)underlyingValues[0] ==
						SingleLineDisplayOperatingMode.Manual, 1, false);

		/// <summary>
		/// The voltage readings unbox the raw float and round it to 0.1, with no scaling.
		/// </summary>
		public static readonly DeviceParameterModel LampInputVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LampInputVoltage", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LampInputVoltageParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), 6, false);
		/// <summary>
		/// Unboxes the motor input voltage as float and rounds it to 0.1.
		/// </summary>
		public static readonly DeviceParameterModel MotorInputVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"MotorInputVoltage", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.MotorInputVoltageParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), 2, false);
		/// <summary>
		/// Unboxes the low-level input voltage as float and rounds it to 0.1.
		/// </summary>
		public static readonly DeviceParameterModel LowLevelInputVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"LowLevelInputVoltage", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.LowLevelInputVoltageParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), 4, false);
		/// <summary>
		/// Unboxes the sensor value as float and rounds it to 0.1 in the same way, with no unit
		/// conversion.
		/// </summary>
		public static readonly DeviceParameterModel AmbientLightSensorParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"AmbientLightSensor", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.AmbientLightSensorParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), 9, false);
		/// <summary>
		/// Unboxes the supply voltage as float and rounds it to 0.1.
		/// </summary>
		public static readonly DeviceParameterModel PowerSupplyVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"PowerSupplyVoltage", DeviceModel.DiagnosisIOStatusGroup,
				typeof(double), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.PowerSupplyVoltageParameter,
				(item, underlyingValues) =>
					((double)(float)underlyingValues[0]).RoundTo(0.1), 0, false);

		/// <summary>
		/// Shows only the commanded output flag, whatever the mode, unlike GreenLedState, which
		/// switches to the measured state outside manual mode.
		/// </summary>
		public static readonly DeviceParameterModel GreenLedControlStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"GreenLedControlState", DiagnosisOutputControlGreenLedGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OutputParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.GreenLed), 1, false);
		/// <summary>
		/// Shows the commanded YellowLed bit from the output item.
		/// </summary>
		public static readonly DeviceParameterModel YellowLedControlStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"YellowLedControlState", DiagnosisOutputControlYellowLedGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OutputParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.YellowLed), 1, false);
		/// <summary>
		/// Shows the commanded RedLed bit from the output item.
		/// </summary>
		public static readonly DeviceParameterModel RedLedControlStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"RedLedControlState", DiagnosisOutputControlRedLedGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OutputParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.RedLed), 1, false);
		/// <summary>
		/// Shows the commanded Buzzer bit from the output item.
		/// </summary>
		public static readonly DeviceParameterModel BuzzerControlStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"BuzzerControlState", DiagnosisOutputControlBuzzerGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.OutputParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayOutputStatus)underlyingValues[0])
						.HasFlag(SingleLineDisplayOutputStatus.Buzzer), 1, false);
		/// <summary>
		/// True only for ForceMaximum; automatic and any other intensity mode read false.
		/// </summary>
		public static readonly DeviceParameterModel ForceMaximumIntensityControlStateParameter =
			DeviceItemModel.RegisterParameterReadOnly(
				"ForceMaximumIntensityControlState", DiagnosisOutputControlForceMaximumIntensityGroup,
				typeof(bool), typeof(SingleLineDisplayDeviceModel),
				SingleLineDisplayDevice.IntensityModeParameter,
				(item, underlyingValues) =>
					((SingleLineDisplayIntensityMode)underlyingValues[0]) ==
						SingleLineDisplayIntensityMode.ForceMaximum, 1, false);

		/// <summary>
		/// Registered without converters, so the display type int must match the device value
		/// directly.
		/// </summary>
		public static readonly DeviceParameterModel AlarmFilterParameter = DeviceItemModel.RegisterParameter(
			"AlarmFilter", DeviceModel.ParametersSystemGeneralGroup,
			typeof(int), typeof(SingleLineDisplayDeviceModel),
			SingleLineDisplayDevice.AlarmFilterParameter, 1);

		#endregion
		#endregion

		/// <summary>
		/// The previous access record must be read before it is overwritten. Reversing the order
		/// would make the virtual parameters show the current session instead of the one before it.
		/// </summary>
		protected override void OnInitializing(Device device, CancellationToken cancellationToken)
		{
			// Fetched from the device with the token, so cancellation can stop initialization
			// before anything is written.
			Fixed6ByteAsciiString lastAccessUserID = (Fixed6ByteAsciiString)device.GetParameter(
				SingleLineDisplayDevice.LastAccessUserIDParameter, true, cancellationToken);
			// Stored as seconds after GilpDevice.ProductionDateBase, the same encoding as the
			// other timestamps.
			uint lastAccessTimestamp = (uint)device.GetParameter(
				SingleLineDisplayDevice.LastAccessTimestampParameter, true, cancellationToken);
			// Uses the explicit conversion from the fixed 6-byte type to string.
			SetVirtualItem(SingleLineDisplayDeviceModel.LastAccessUserIDParameter, (string)lastAccessUserID);
			// A zero timestamp means the device has no recorded access, so MinValue is published
			// instead of the base date itself.
			if (lastAccessTimestamp == 0)
				SetVirtualItem(SingleLineDisplayDeviceModel.LastAccessTimestampParameter, DateTimeOffset.MinValue);
			else
			{
				// For example, 3600 is published as the base plus one hour, in local time.
				SetVirtualItem(SingleLineDisplayDeviceModel.LastAccessTimestampParameter,
					(GilpDevice.ProductionDateBase +
					TimeSpan.FromSeconds(lastAccessTimestamp)).ToLocalTime());
			}
			// The session's UserID goes through the explicit conversion to the 6-byte fixed type
			// before it is written.
			lastAccessUserID = (Fixed6ByteAsciiString)UserID;
			// ConnectTime is converted to UTC before the base is subtracted. The fraction is
			// dropped, so a connection 3600.9 seconds after the base is written as 3600.
			lastAccessTimestamp = (uint)(ConnectTime.ToUniversalTime() -
				GilpDevice.ProductionDateBase).TotalSeconds;
			// The user ID is written first and the timestamp second, so the next connection sees
			// both.
			device.SetParameter(
				SingleLineDisplayDevice.LastAccessUserIDParameter,
				lastAccessUserID, true, cancellationToken);
			// Completes the access record that the next initialization will read into the virtual
			// parameters.
			device.SetParameter(
				SingleLineDisplayDevice.LastAccessTimestampParameter,
				lastAccessTimestamp, true, cancellationToken);
		}

		/// <summary>
		/// Internal, so only code in this assembly can build the model. Every argument passes
		/// unchanged to DeviceModel.
		/// </summary>
		internal SingleLineDisplayDeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
			IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime,
			Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType) :
			base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName,
				commProtocolVersion, deviceType) { }
	}
}
