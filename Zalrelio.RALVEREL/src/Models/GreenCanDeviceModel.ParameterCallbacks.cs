/*
 * Static callbacks that map a GreenCAN parameter's raw stored values to the values an editor works
 * with and back, each taking the item and its list of underlying values. Getters read the list,
 * setters write the converted value back into it, validators return an error message or null, and
 * predicates decide from other entries whether a setting applies. Decimal settings are stored as
 * float and shown as double rounded to a fixed step. Byte, filter and flag settings are cast
 * directly. Each inverted output and each error switch maps to one bit of a shared flags value at
 * index 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;

using Zalrelio.RALVEREL.Core.Session;
using S = Zalrelio.RALVEREL.Properties.Resources;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Represents a GreenCAN device.
	/// </summary>
	public abstract partial class GreenCanDeviceModel : DeviceModel
	{
		/// <summary>
		/// Index 0 must hold a boxed float, since unboxing to any other type throws. Widening float
		/// to double exposes binary error, so 0.1f becomes about 0.100000001490116. Rounding to the
		/// 0.1 step removes that error before the value is shown.
		/// </summary>
		private static object GetTenths(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((double)(float)underlyingValues[0], 0.1);
		}

		/// <summary>
		/// The incoming value must be a boxed double. It is narrowed to float and rounded to the
		/// 0.1 step again, so index 0 keeps the float type that GetTenths unboxes.
		/// </summary>
		private static void SetTenths(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f);
		}

		/// <summary>
		/// A value that passes this check can round-trip through SetTenths and GetTenths without
		/// losing digits. Failure returns the formatted resource message naming the step, and null
		/// means the value is accepted.
		/// </summary>
		private static string ValidateTenths(DeviceItemModel item, object value, IList underlyingValues)
		{
			if (!DoubleExtension.IsMultipleOf((double)value, 0.1, 1L))
			{
				return string.Format(S.Device_ValueTooPrecise, 0.1);
			}
			return null;
		}

		/// <summary>
		/// Works like GetTenths with a 0.001 step, so a stored float keeps three decimals when it
		/// is shown as a double.
		/// </summary>
		private static object GetThousandths(DeviceItemModel item, IList underlyingValues)
		{
			return DoubleExtension.RoundTo((double)(float)underlyingValues[0], 0.001);
		}

		/// <summary>
		/// Mirrors SetTenths with a 0.001 step, keeping a float at index 0.
		/// </summary>
		private static void SetThousandths(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.001f);
		}

		/// <summary>
		/// Mirrors ValidateTenths: a value finer than 0.001 yields the too-precise message with
		/// 0.001 filled in, and anything else returns null.
		/// </summary>
		private static string ValidateThousandths(DeviceItemModel item, object value, IList underlyingValues)
		{
			if (!DoubleExtension.IsMultipleOf((double)value, 0.001, 1L))
			{
				return string.Format(S.Device_ValueTooPrecise, 0.001);
			}
			return null;
		}

		/// <summary>
		/// Index 1 holds the standard input function and index 2 the application type; the setting
		/// shows only for an analog-or-digital input on a Standard application.
		/// </summary>
		private static bool IsStdVerAnalogInput(DeviceItemModel item, IList underlyingValues)
		{
			return (GreenCanStdVerInputFunction)underlyingValues[1] == GreenCanStdVerInputFunction.AnalogOrDigital
				&& (GreenCanApplicationType)underlyingValues[2] == GreenCanApplicationType.Standard;
		}

		/// <summary>
		/// Unlike IsStdVerAnalogInput, this predicate reads the application type from index 1.
		/// </summary>
		private static bool IsGreensightApplication(DeviceItemModel item, IList underlyingValues)
		{
			return (GreenCanApplicationType)underlyingValues[1] == GreenCanApplicationType.SquarellAndPulseDivider;
		}

		/// <summary>
		/// A boxed byte can only be unboxed as byte, so it is unboxed first and then widened to int
		/// for the editor.
		/// </summary>
		private static object GetByteValue(DeviceItemModel item, IList underlyingValues)
		{
			return (int)(byte)underlyingValues[0];
		}

		/// <summary>
		/// The editor supplies a boxed int. In an unchecked context a value above 255 wraps, so 300
		/// would be stored as 44.
		/// </summary>
		private static void SetByteValue(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (byte)(int)value;
		}

		private static object GetPulseDividerInputFilter(DeviceItemModel item, IList underlyingValues)
		{
			return (GreenCanGreensightPulseDividerInputFilter)underlyingValues[0];
		}

		private static void SetPulseDividerInputFilter(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (GreenCanGreensightPulseDividerInputFilter)value;
		}

		/// <summary>
		/// Shared by the four IsOutputNInverted getters. A set bit means that output is inverted,
		/// so any nonzero result of the AND gives true.
		/// </summary>
		private static object IsOutputInverted(IList underlyingValues, int bit)
		{
			return ((int)(GreenCanGreensightInvertedOutputs)underlyingValues[0] & bit) != 0;
		}

		/// <summary>
		/// Shared by the four SetOutputNInverted setters. It changes only the given bit and leaves
		/// the other outputs' bits as they were.
		/// </summary>
		private static void SetOutputInverted(IList underlyingValues, object value, int bit)
		{
			int outputs = (int)(GreenCanGreensightInvertedOutputs)underlyingValues[0];
			// True ORs the bit in, and false ANDs with the complement limited to 8 bits. For
			// example, outputs 0x05 with bit 0x04 cleared gives 0x05 & 0xFB = 0x01.
			underlyingValues[0] = (GreenCanGreensightInvertedOutputs)((bool)value ? outputs | bit : outputs & (0xFF & ~bit));
		}

		/// <summary>
		/// Outputs 1 to 4 map in order to the Out1 to Out4 flags, and every pair goes through the
		/// shared helpers above.
		/// </summary>
		private static object IsOutput1Inverted(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputInverted(underlyingValues, (int)GreenCanGreensightInvertedOutputs.Out1);
		}

		private static void SetOutput1Inverted(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetOutputInverted(underlyingValues, value, (int)GreenCanGreensightInvertedOutputs.Out1);
		}

		private static object IsOutput2Inverted(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputInverted(underlyingValues, (int)GreenCanGreensightInvertedOutputs.Out2);
		}

		private static void SetOutput2Inverted(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetOutputInverted(underlyingValues, value, (int)GreenCanGreensightInvertedOutputs.Out2);
		}

		private static object IsOutput3Inverted(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputInverted(underlyingValues, (int)GreenCanGreensightInvertedOutputs.Out3);
		}

		private static void SetOutput3Inverted(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetOutputInverted(underlyingValues, value, (int)GreenCanGreensightInvertedOutputs.Out3);
		}

		private static object IsOutput4Inverted(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputInverted(underlyingValues, (int)GreenCanGreensightInvertedOutputs.Out4);
		}

		private static void SetOutput4Inverted(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetOutputInverted(underlyingValues, value, (int)GreenCanGreensightInvertedOutputs.Out4);
		}

		/// <summary>
		/// The logic is inverted here: a set bit means the error is disabled, so the error counts
		/// as enabled only while its bit is clear.
		/// </summary>
		private static object IsErrorEnabled(IList underlyingValues, int bit)
		{
			return ((int)(GreenCanGreensightErrors)underlyingValues[0] & bit) == 0;
		}

		/// <summary>
		/// To match IsErrorEnabled, enabling an error clears its bit and disabling it sets the bit.
		/// </summary>
		private static void SetErrorEnabled(IList underlyingValues, object value, int bit)
		{
			int errors = (int)(GreenCanGreensightErrors)underlyingValues[0];
			// The complement is limited to 16 bits. For example, errors 0x0000 with bit 0x0002
			// disabled becomes 0x0002, and enabling it again returns 0x0000.
			underlyingValues[0] = (GreenCanGreensightErrors)(!(bool)value ? errors | bit : errors & (0xFFFF & ~bit));
		}

		/// <summary>
		/// Error switches 1 to 9 map in order to Timeout, overcurrent on outputs 1 to 5, CanBus,
		/// Greensight and AllLampsOn. The numbers in these method names follow that order, not the
		/// output numbers.
		/// </summary>
		private static object IsError1Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.Timeout);
		}

		private static void SetError1Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.Timeout);
		}

		/// <summary>
		/// Error switch 2 is overcurrent on output 1, so every overcurrent switch number is one
		/// higher than its output number.
		/// </summary>
		private static object IsError2Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.OvercurrentOutput1);
		}

		private static void SetError2Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.OvercurrentOutput1);
		}

		private static object IsError3Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.OvercurrentOutput2);
		}

		private static void SetError3Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.OvercurrentOutput2);
		}

		private static object IsError4Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.OvercurrentOutput3);
		}

		private static void SetError4Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.OvercurrentOutput3);
		}

		private static object IsError5Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.OvercurrentOutput4);
		}

		private static void SetError5Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.OvercurrentOutput4);
		}

		private static object IsError6Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.OvercurrentOutput5);
		}

		private static void SetError6Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.OvercurrentOutput5);
		}

		/// <summary>
		/// Switches 7 to 9 follow the overcurrent entries and use the same inverted-bit helpers.
		/// </summary>
		private static object IsError7Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.CanBus);
		}

		private static void SetError7Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.CanBus);
		}

		private static object IsError8Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.Greensight);
		}

		private static void SetError8Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.Greensight);
		}

		private static object IsError9Enabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.AllLampsOn);
		}

		private static void SetError9Enabled(DeviceItemModel item, object value, IList underlyingValues)
		{
			SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.AllLampsOn);
		}
	}
}
