/*
 * Static callbacks that turn raw register values into editable or displayable values and back for
 * an electric pump device model. Every callback gets the item and an IList of underlying values
 * and reads fixed slots: getters return an object, conditions return a bool, setters write a
 * converted value into slot 0, and validators return an error message or null. The slot order each
 * callback assumes must match how its values are supplied. Unboxing casts such as (uint) or
 * (float) need the exact boxed type, so a slot holding a different numeric type throws
 * InvalidCastException.
 */
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Special device model that uses additional CANBus registers for 
	/// electric pumps.
	/// </summary>

	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		/// <summary>
		/// The value must be boxed as Twin3DutyMode or its underlying integer type for the unboxing
		/// cast to succeed.
		/// </summary>
		private static void SetDutyMode(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (Twin3DutyMode)value;
		}

		/// <summary>
		/// Slot 1 holds the extra IO options, and only the bits under ModeMask count. Any masked
		/// value other than 3 gives true, including 0.
		/// </summary>
		private static bool IsExtraIOModeNotThree(DeviceItemModel item, IList underlyingValues)
		{
			return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != 3;
		}

		/// <summary>
		/// Slot 0 holds whole seconds as uint, so 90 becomes 00:01:30. GetTimeSpanFromSeconds2, 3
		/// and 4 do the same conversion.
		/// </summary>
		private static object GetTimeSpanFromSeconds1(DeviceItemModel item, IList underlyingValues)
		{
			return TimeSpan.FromSeconds((uint)underlyingValues[0]);
		}

		/// <summary>
		/// The slot must hold a boxed byte, which is widened here so the caller sees an int.
		/// </summary>
		private static object GetByteAsInt(DeviceItemModel item, IList underlyingValues)
		{
			return (int)(byte)underlyingValues[0];
		}

		/// <summary>
		/// The value must be a boxed int. In an unchecked context values outside 0..255 wrap, so
		/// 300 is stored as 44.
		/// </summary>
		private static void SetByteFromInt(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (byte)(int)value;
		}

		/// <summary>
		/// This is true when bit 16 of the Twin3Options value in slot 1 is set, whatever the other
		/// bits are.
		/// </summary>
		private static bool IsOptionBit16Set(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Options)underlyingValues[1]).HasFlag((Twin3Options)0x10000);
		}

		/// <summary>
		/// The mode is taken the same way as in IsExtraIOModeNotThree and is then matched against 1
		/// and 4. IsExtraIOModeOneOrFour2 has the same body.
		/// </summary>
		private static bool IsExtraIOModeOneOrFour1(DeviceItemModel item, IList underlyingValues)
		{
			int mode = (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask);
			return mode == 1 || mode == 4;
		}

		/// <summary>
		/// Each GetErrorBitN method tests one bit of the error word in slot 0 with HasFlag. For
		/// example, 0x5 makes bits 0 and 2 read true and bit 1 read false.
		/// </summary>
		private static object GetErrorBit0(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x1);
		}

		private static object GetErrorBit1(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x2);
		}

		private static object GetErrorBit2(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x4);
		}

		private static object GetErrorBit3(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x8);
		}

		private static object GetErrorBit4(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x10);
		}

		private static object GetErrorBit6(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x40);
		}

		private static object GetErrorBit7(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x80);
		}

		private static object GetErrorBit8(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x100);
		}

		private static object GetErrorBit9(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x200);
		}

		private static object GetErrorBit11(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x800);
		}

		private static object GetErrorBit12(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x1000);
		}

		private static object GetErrorBit18(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x40000);
		}

		private static object GetErrorBit19(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x80000);
		}

		private static object GetErrorBit20(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x100000);
		}

		private static object GetErrorBit21(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x200000);
		}

		private static object GetErrorBit22(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Errors)underlyingValues[0]).HasFlag((Twin3Errors)0x400000);
		}

		private static object GetTimeSpanFromSeconds2(DeviceItemModel item, IList underlyingValues)
		{
			return TimeSpan.FromSeconds((uint)underlyingValues[0]);
		}

		/// <summary>
		/// This reads four slots: slot 3 is the pump state, slot 2 is whole seconds, and slots 0
		/// and 1 are the two operands of a difference.
		/// </summary>
		private static object GetRemainingTime(DeviceItemModel item, IList underlyingValues)
		{
			var state = (CANBusElectricPumpPumpState)underlyingValues[3];
			// TimeSpan.MinValue is negative, so it cannot match any duration the later branches
			// build from unsigned values.
			if (state == (CANBusElectricPumpPumpState)23)
				return TimeSpan.MinValue;
			// In state 1 the result comes from slot 2 alone, and slots 0 and 1 are ignored.
			if (state == (CANBusElectricPumpPumpState)1)
				return TimeSpan.FromSeconds((uint)underlyingValues[2]);
			// The difference is divided by 10, so it counts tenths of a second. For example, 600
			// minus 100 gives 500, which becomes 50 seconds.
			return TimeSpan.FromSeconds(((uint)underlyingValues[0] - (ushort)underlyingValues[1]) / 10d);
		}

		/// <summary>
		/// The float in slot 0 is widened to double and rounded with a step of 0.1. RoundToTenth2
		/// through RoundToTenth6 are identical.
		/// </summary>
		private static object RoundToTenth1(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		private static object RoundToTenth2(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		private static object RoundToTenth3(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		private static object RoundToThousandth(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.001);
		}

		/// <summary>
		/// The incoming value must be a boxed double. It is narrowed to float before rounding, so
		/// the stored value is a float with the float step 0.001f.
		/// </summary>
		private static void SetRoundedToThousandth(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.001f);
		}

		/// <summary>
		/// Null means the value passed. Otherwise the resource message is filled in with the step
		/// 0.001.
		/// </summary>
		private static string ValidateThousandthPrecision(DeviceItemModel item, object value, IList underlyingValues)
		{
			if (!DoubleExtension.IsMultipleOf((double)value, 0.001, 1L))
				return string.Format(Resources.Device_ValueTooPrecise, 0.001);
			return null;
		}

		private static bool IsExtraIOModeOneOrFour2(DeviceItemModel item, IList underlyingValues)
		{
			int mode = (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask);
			return mode == 1 || mode == 4;
		}

		private static object RoundToTenth4(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		/// <summary>
		/// This is the 0.1 counterpart of SetRoundedToThousandth and has the same boxed double
		/// requirement.
		/// </summary>
		private static void SetRoundedToTenth(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f);
		}

		private static string ValidateTenthPrecision(DeviceItemModel item, object value, IList underlyingValues)
		{
			if (!DoubleExtension.IsMultipleOf((double)value, 0.1, 1L))
				return string.Format(Resources.Device_ValueTooPrecise, 0.1);
			return null;
		}

		/// <summary>
		/// A NaN in slot 0 compares false here, just as zero and negative values do.
		/// </summary>
		private static bool IsPositive(DeviceItemModel item, IList underlyingValues)
		{
			return (float)underlyingValues[0] > 0f;
		}

		/// <summary>
		/// This pairs with SetZeroOrDefault: the stored 0 reads back as true and any other float
		/// reads as false.
		/// </summary>
		private static object IsZero(DeviceItemModel item, IList underlyingValues)
		{
			return (float)underlyingValues[0] == 0f;
		}

		/// <summary>
		/// Writing false stores 15, and IsZero then reads that back as false, so the round trip
		/// keeps the bool.
		/// </summary>
		private static void SetZeroOrDefault(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (bool)value ? 0f : 15f;
		}

		private static object RoundToTenth5(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		private static object RoundToTenth6(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
		}

		private static object GetTimeSpanFromSeconds3(DeviceItemModel item, IList underlyingValues)
		{
			return TimeSpan.FromSeconds((uint)underlyingValues[0]);
		}

		private static object GetSByteAsInt1(DeviceItemModel item, IList underlyingValues)
		{
			return (int)(sbyte)underlyingValues[0];
		}

		private static void SetSByteFromInt1(DeviceItemModel item, object value, IList underlyingValues)
		{
			// In an unchecked context ints outside -128..127 wrap, so 200 is stored as -56.
			underlyingValues[0] = (sbyte)(int)value;
		}

		/// <summary>
		/// This checks the stored value, not an incoming one. Slot 0 is compared with the signed
		/// minimum in slot 1, so -5 against a minimum of -3 returns the too-low message.
		/// </summary>
		private static string ValidateNotBelowMinimum(DeviceItemModel item, IList underlyingValues)
		{
			sbyte minimum = (sbyte)underlyingValues[1];
			if ((sbyte)underlyingValues[0] < minimum)
				return string.Format(Resources.Device_ValueTooLow, minimum);
			return null;
		}

		private static object GetSByteAsInt2(DeviceItemModel item, IList underlyingValues)
		{
			return (int)(sbyte)underlyingValues[0];
		}

		private static void SetSByteFromInt2(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (sbyte)(int)value;
		}

		/// <summary>
		/// This mirrors ValidateNotBelowMinimum with slot 1 as the maximum. For example, 10 against
		/// a maximum of 8 returns the too-high message.
		/// </summary>
		private static string ValidateNotAboveMaximum(DeviceItemModel item, IList underlyingValues)
		{
			sbyte maximum = (sbyte)underlyingValues[1];
			if ((sbyte)underlyingValues[0] > maximum)
				return string.Format(Resources.Device_ValueTooHigh, maximum);
			return null;
		}

		private static object GetTimeSpanFromSeconds4(DeviceItemModel item, IList underlyingValues)
		{
			return TimeSpan.FromSeconds((uint)underlyingValues[0]);
		}

		/// <summary>
		/// Each IsOperatingModeN method compares slot 0 with one raw mode number and returns a
		/// boxed bool.
		/// </summary>
		private static object IsOperatingMode1(DeviceItemModel item, IList underlyingValues)
		{
			return (Twin3OperatingMode)underlyingValues[0] == (Twin3OperatingMode)1;
		}

		private static object IsOperatingMode2(DeviceItemModel item, IList underlyingValues)
		{
			return (Twin3OperatingMode)underlyingValues[0] == (Twin3OperatingMode)2;
		}

		private static object IsOperatingMode3(DeviceItemModel item, IList underlyingValues)
		{
			return (Twin3OperatingMode)underlyingValues[0] == (Twin3OperatingMode)3;
		}

		private static object IsOperatingMode5(DeviceItemModel item, IList underlyingValues)
		{
			return (Twin3OperatingMode)underlyingValues[0] == (Twin3OperatingMode)5;
		}

		private static object IsExtraOutput1(DeviceItemModel item, IList underlyingValues)
		{
			return (Twin3ExtraOutput)underlyingValues[0] == (Twin3ExtraOutput)1;
		}

		/// <summary>
		/// Slot 1 is masked as in the other extra IO checks, and masked modes 2, 3 and 5 give true.
		/// </summary>
		private static bool IsExtraIOModeTwoThreeOrFive(DeviceItemModel item, IList underlyingValues)
		{
			int mode = (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask);
			return mode == 2 || mode == 3 || mode == 5;
		}

		private static object GetProductionDate(DeviceItemModel item, IList underlyingValues)
		{
			// Slots 1 and 0 are added as uint, and then the int in slot 2 is added, which widens
			// the sum to long. For example, 100 + 20 + 5 gives 125 minutes.
			long minutes = (uint)underlyingValues[1] + (uint)underlyingValues[0] + (int)underlyingValues[2];
			// The minutes are added to ProductionDateBase, and the result is converted to local
			// time for display.
			return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(minutes)).ToLocalTime();
		}
	}
}
