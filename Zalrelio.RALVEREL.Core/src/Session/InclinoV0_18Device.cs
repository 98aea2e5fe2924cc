/*
 * Extends InclinoDevice for the Inclino type tagged 0.18 with a ClearCounters command, extra
 * parameters and calibration stamping. InternalExecuteCommand first lets the inherited
 * implementation run the command. Only if that succeeds and the command is CalibrateCommand does
 * it write the current user ID and a seconds-since-ProductionDateBase timestamp into the
 * last-calibrate parameters.
 */
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	[SupportedDeviceType(DeviceType.Inclino, "0.18")]
	public class InclinoV0_18Device : InclinoDevice
	{
		public static readonly DeviceCommand ClearCountersCommand
			= DeviceItem.RegisterCommand(0x50, 0x30, "ClearCounters", typeof(byte), typeof(InclinoV0_18Device),
				AccessLevel.Supervisor, 0);

		/// <summary>
		/// Uses code 0x45, which InclinoDevice leaves free. It passes the pair 0 and 1500 in the
		/// same slot where NrOfSamplesAvg passes 1 and 2048.
		/// </summary>
		public static readonly DeviceParameter PowerSupplyOffsetParameter
			= DeviceItem.RegisterParameter(0x45, 0x00, "PowerSupplyOffset", typeof(ushort), typeof(InclinoV0_18Device),
				AccessLevel.Maintenance, AccessLevel.Service, 0, 1500, 0);

		public static readonly DeviceParameter InputStateParameter
			= DeviceItem.RegisterParameterReadOnly(0x55, 0x05, "InputState", typeof(InclinoInputStatus), typeof(InclinoV0_18Device),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter OutputStateParameter
			= DeviceItem.RegisterParameterReadOnly(0x56, 0x05, "OutputState", typeof(InclinoOutputStatus), typeof(InclinoV0_18Device),
				AccessLevel.Calibration2, 0, true, false);
		/// <summary>
		/// Output and OperatingMode are writable yet use second code 0x05, which InclinoDevice uses
		/// only for read-only entries.
		/// </summary>
		public static readonly DeviceParameter OutputParameter
			= DeviceItem.RegisterParameter(0x57, 0x05, "Output", 
				typeof(InclinoOutputStatus), typeof(InclinoV0_18Device),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, true);
		public static readonly DeviceParameter OperatingModeParameter
			= DeviceItem.RegisterParameter(0x58, 0x05, "OperatingMode", typeof(InclinoOperatingMode), typeof(InclinoV0_18Device),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, true);
		public static readonly DeviceParameter AdcPowerSupplyParameter
			= DeviceItem.RegisterParameterReadOnly(0x5a, 0x05, "AdcPowerSupply", typeof(ushort), typeof(InclinoV0_18Device),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter AdcExternalLampFeedbackParameter
			= DeviceItem.RegisterParameterReadOnly(0x5b, 0x05, "AdcExternalLampFeedback", typeof(ushort), typeof(InclinoV0_18Device),
				AccessLevel.Service, 0, true, false);

		public static readonly DeviceParameter InclinoSensorVersionParameter
			= DeviceItem.RegisterParameterReadOnly(0x60, 0x05, "InclinoSensorVersion", typeof(byte), typeof(InclinoV0_18Device),
				AccessLevel.Supervisor, 0, false, false);
		public static readonly DeviceParameter LastCalibrateUserIDParameter
			= DeviceItem.RegisterParameter(0x61, 0x00, "LastCalibrateUserID", typeof(Fixed6ByteAsciiString), typeof(InclinoV0_18Device),
				AccessLevel.Calibration, AccessLevel.Service, 0, true);
		public static readonly DeviceParameter LastCalibrateTimestampParameter
			= DeviceItem.RegisterParameter(0x62, 0x00, "LastCalibrateTimestamp", typeof(uint), typeof(InclinoV0_18Device),
				AccessLevel.Calibration, AccessLevel.Service, 0, true);

		/// <summary>
		/// NoInlining keeps GetCallingAssembly pointing at the real caller; a call from another
		/// assembly throws before the inherited implementation runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool InternalExecuteCommand(DeviceCommand command, object argument, System.Threading.CancellationToken cancellationToken)
		{
			if (System.Reflection.Assembly.GetCallingAssembly() != System.Reflection.Assembly.GetExecutingAssembly())
			{
				throw new UnauthorizedAccessException();
			}

			// If the inherited execution reports failure, no calibration stamp is written and
			// false is returned.
			if (!base.InternalExecuteCommand(command, argument, cancellationToken))
			{
				return false;
			}

			if (command == CalibrateCommand)
			{
				// Writes the user ID first and then the timestamp, the same order InclinoDevice
				// uses for the last-change pair; two hours after ProductionDateBase the timestamp
				// is 7200.
				InternalSetParameter(LastCalibrateUserIDParameter, (Fixed6ByteAsciiString) UserID, cancellationToken);
				InternalSetParameter(LastCalibrateTimestampParameter, (uint)((DateTimeOffset.UtcNow - ProductionDateBase).TotalSeconds), cancellationToken);
			}

			return true;
		}

		/// <summary>
		/// Passes every argument to InclinoDevice unchanged.
		/// </summary>
		internal InclinoV0_18Device(Communicator communicator, Version commProtocolVersion,
			DeviceType deviceType, Version firmwareVersion, string userID,
			AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
