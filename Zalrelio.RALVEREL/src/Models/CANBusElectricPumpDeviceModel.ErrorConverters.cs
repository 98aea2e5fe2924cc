using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Provides the common part of the implementation of a model that represents a device that
	/// is physically a CAN bus electric pump device.
	/// </summary>
	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		/// <summary>
		/// Yields one occurrence per stored record. A timestamp of zero means no time is recorded
		/// and maps to DateTimeOffset.MinValue; otherwise the time is ProductionDateBase plus the
		/// minutes in underlyingValues[1], the record timestamp and the offset in
		/// underlyingValues[2], then converted to local time. For example, 1000 + 50 + 60 gives
		/// ProductionDateBase plus 1110 minutes.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues)
		{
			foreach(var rec in (IEnumerable<GilpErrorRecord>) underlyingValues[0])
				yield return new DeviceAbsoluteErrorRecord(rec.StartTimestamp == 0 ?
					DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase +
						TimeSpan.FromMinutes((uint) underlyingValues[1] + rec.StartTimestamp +
							(int) underlyingValues[2])).ToLocalTime(),
					rec.EndTimestamp == 0 ? DateTimeOffset.MinValue :
						(GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint) underlyingValues[1] +
							rec.EndTimestamp + (int) underlyingValues[2])).ToLocalTime(),
					rec.Count);
		}

		/// <summary>
		/// Returns the count of the first pending record, or 0 when no record is pending or the
		/// sequence is empty.
		/// </summary>
		private static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues)
		{
			var erred = (IEnumerable<GilpErrorRecord>) underlyingValues[0];
			var n = 0; foreach(var e in erred) if(e.IsPending) { n = e.Count; break; }
			return n;
		}

		/// <summary>
		/// Only the first record is considered; if it is pending, or the list is empty, the result
		/// is 0 rather than its count.
		/// </summary>
		private static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues)
		{
			var erred = (IList<GilpErrorRecord>) underlyingValues[0];
			return erred.Count <= 0 || erred[0].IsPending ? 0 : (int) erred[0].Count;
		}

		/// <summary>
		/// Uses the same time arithmetic as ConvertErrorError, applied to the end timestamp of the
		/// first record only.
		/// </summary>
		private static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
		{
			var erred = (IList<GilpErrorRecord>) underlyingValues[0];
			var time = (uint) underlyingValues[1];
			var tzOffset = (int) underlyingValues[2];
			return erred.Count <= 0 || erred[0].IsPending ? DateTimeOffset.MinValue :
				(GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(time + erred[0].EndTimestamp + tzOffset)).ToLocalTime();
		}

		/// <summary>
		/// Commits the parameter values of this model to a device.
		/// </summary>
		/// <param name="device">The device to commit the parameter values to.</param>
		/// <param name="config">Whether to commit values of parameters that are usually only changed in
		/// device configurations.</param>
		/// <param name="cancellationToken">The token to monitor for cancellation requests.
		/// The default value is <see cref="CancellationToken.None"/>.</param>
		protected override void OnCommitParameters(Device device, bool config, CancellationToken cancellationToken)
		{
			if(config)
			{
				var deviceName = ParameterSource == null ? Fixed13ByteAsciiString.Empty : (Fixed13ByteAsciiString) ParameterSource;
				var parameterInfo = (Twin3ParameterInfo) device.GetParameter(CANBusElectricPumpDevice.ParameterInfoParameter, true, cancellationToken);
				// The parameter is written only when the name differs, so an unchanged name causes
				// no device write.
				if((FixedSizeAsciiString) deviceName != (FixedSizeAsciiString) parameterInfo.Name)
				{
					// The existing State is carried over so that only the name changes.
					parameterInfo = new Twin3ParameterInfo(parameterInfo.State, deviceName);
					device.SetParameter(CANBusElectricPumpDevice.ParameterInfoParameter, parameterInfo, true, cancellationToken);
				}
			}
		}
	}
}
