/*
 * Declares the commands and parameters shared by the Inclino device classes, plus one write-back
 * step they all inherit. Each static field registers a command or parameter with DeviceItem when
 * the type is first initialized. Each registration gives two byte codes, a name, a value type,
 * this class as owner and one or two access levels. When asked to persist configuration,
 * InternalPersistParameters writes the current user ID and a seconds-since-ProductionDateBase
 * timestamp into the last-change parameters. The class is abstract, so it is only built through
 * subclasses such as InclinoV0_14Device and InclinoV0_18Device, which pass their constructor
 * arguments straight through.
 */
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Every member below is static, so the registrations are shared by all device instances and
	/// run once, in textual order, when this type is initialized.
	/// </summary>
	public abstract class InclinoDevice : GilpDevice
	{
		/// <summary>
		/// Has the same uint type as the LastAccessTimestamp and LastChangeTimestamp parameters, so
		/// it can be compared directly with values read from them.
		/// </summary>
		public static readonly uint InvalidTimestamp = 0xFFEEDDCC;

		/// <summary>
		/// All commands use first code 0x50 and differ only in the second code: 0x03, 0x0C, 0x09
		/// and 0x90 here, and 0x30 in InclinoV0_18Device. Each takes a byte argument and one access
		/// level. RestoreFactoryParameters passes two flags after its number, Bypass passes one,
		/// and the other two pass none.
		/// </summary>
		public static readonly DeviceCommand RestoreFactoryParametersCommand
			= DeviceItem.RegisterCommand(0x50, 0x03, "RestoreFactoryParameters", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Supervisor, 300, false, true);
		public static readonly DeviceCommand RestoreFactoryIdentityCommand
			= DeviceItem.RegisterCommand(0x50, 0x0C, "RestoreFactoryIdentity", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Maintenance, 200);
		/// <summary>
		/// InclinoV0_18Device compares each executed command against this field to decide whether
		/// to write the last-calibrate user and timestamp, so this instance must stay the one used
		/// for calibration.
		/// </summary>
		public static readonly DeviceCommand CalibrateCommand
			= DeviceItem.RegisterCommand(0x50, 0x09, "Calibrate", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 250);
		public static readonly DeviceCommand BypassCommand
			= DeviceItem.RegisterCommand(0x50, 0x90, "Bypass", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 50, true);

		/// <summary>
		/// Parameter first codes climb from 0x0e with gaps. InclinoV0_18Device takes 0x45, 0x55 to
		/// 0x58, 0x5a, 0x5b and 0x60 to 0x62, so both classes must be read to see which codes are
		/// in use.
		/// </summary>
		public static readonly DeviceParameter SerialNumberParameter
			= DeviceItem.RegisterParameter(0x0e, 0x00, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Maintenance, 200);
		/// <summary>
		/// The LastAccess pair is registered with one trailing false, while the LastChange pair
		/// below passes true, false, false. InternalPersistParameters writes only the LastChange
		/// pair.
		/// </summary>
		public static readonly DeviceParameter LastAccessUserIDParameter
			= DeviceItem.RegisterParameter(0x0f, 0x00, "LastAccessUserID", typeof(Fixed6ByteAsciiString), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Service, 200, false);
		public static readonly DeviceParameter LastAccessTimestampParameter
			= DeviceItem.RegisterParameter(0x10, 0x00, "LastAccessTimestamp", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Service, 200, false);
		/// <summary>
		/// Written by InternalPersistParameters together with LastChangeTimestamp, user ID first,
		/// whenever configuration is persisted.
		/// </summary>
		public static readonly DeviceParameter LastChangeUserIDParameter
			= DeviceItem.RegisterParameter(0x11, 0x00, "LastChangeUserID", typeof(Fixed6ByteAsciiString), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Service, 200, true, false, false);
		/// <summary>
		/// Holds whole seconds since ProductionDateBase as a uint; for example, one hour after that
		/// base it holds 3600.
		/// </summary>
		public static readonly DeviceParameter LastChangeTimestampParameter
			= DeviceItem.RegisterParameter(0x12, 0x00, "LastChangeTimestamp", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Service, 200, true, false, false);

		/// <summary>
		/// Settings, Hysteresis and the six thresholds share one registration shape: first level
		/// Calibration, second level Calibration2, then 0, false, true.
		/// </summary>
		public static readonly DeviceParameter SettingsParameter
			= DeviceItem.RegisterParameter(0x13, 0x00, "Settings", typeof(InclinoSettings), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);

		public static readonly DeviceParameter HysteresisParameter
			= DeviceItem.RegisterParameter(0x14, 0x00, "Hysteresis", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMaxXParameter
			= DeviceItem.RegisterParameter(0x15, 0x00, "ThresholdMaxX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMaxYParameter
			= DeviceItem.RegisterParameter(0x16, 0x00, "ThresholdMaxY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMaxZParameter
			= DeviceItem.RegisterParameter(0x17, 0x00, "ThresholdMaxZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMinXParameter
			= DeviceItem.RegisterParameter(0x18, 0x00, "ThresholdMinX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMinYParameter
			= DeviceItem.RegisterParameter(0x19, 0x00, "ThresholdMinY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter ThresholdMinZParameter
			= DeviceItem.RegisterParameter(0x1a, 0x00, "ThresholdMinZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Calibration2, 0, false, true);
		/// <summary>
		/// The offsets use Supervisor for both levels and a single trailing true, unlike the
		/// threshold group before them.
		/// </summary>
		public static readonly DeviceParameter OffsetXParameter
			= DeviceItem.RegisterParameter(0x1b, 0x00, "OffsetX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, true);
		public static readonly DeviceParameter OffsetYParameter
			= DeviceItem.RegisterParameter(0x1c, 0x00, "OffsetY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, true);
		public static readonly DeviceParameter OffsetZParameter
			= DeviceItem.RegisterParameter(0x1d, 0x00, "OffsetZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, true);
		/// <summary>
		/// Across this class, RegisterParameterReadOnly takes one access level and second code
		/// 0x05, while every RegisterParameter entry uses second code 0x00.
		/// </summary>
		public static readonly DeviceParameter UnitsXParameter
			= DeviceItem.RegisterParameterReadOnly(0x1e, 0x05, "UnitsX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter UnitsYParameter
			= DeviceItem.RegisterParameterReadOnly(0x1f, 0x05, "UnitsY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter UnitsZParameter
			= DeviceItem.RegisterParameterReadOnly(0x20, 0x05, "UnitsZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter RawAngleXParameter
			= DeviceItem.RegisterParameterReadOnly(0x21, 0x05, "RawAngleX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter RawAngleYParameter
			= DeviceItem.RegisterParameterReadOnly(0x22, 0x05, "RawAngleY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter RawAngleZParameter
			= DeviceItem.RegisterParameterReadOnly(0x23, 0x05, "RawAngleZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);

		/// <summary>
		/// Codes 0x24 to 0x26 are skipped between RawAngleZ and AngleX.
		/// </summary>
		public static readonly DeviceParameter AngleXParameter
			= DeviceItem.RegisterParameterReadOnly(0x27, 0x05, "AngleX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter AngleYParameter
			= DeviceItem.RegisterParameterReadOnly(0x28, 0x05, "AngleY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter AngleZParameter
			= DeviceItem.RegisterParameterReadOnly(0x29, 0x05, "AngleZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		/// <summary>
		/// The pending max and min angle parameters are bytes, unlike the float angles before them,
		/// and are read-only at Calibration.
		/// </summary>
		public static readonly DeviceParameter PendingMaxAngleXParameter
			= DeviceItem.RegisterParameterReadOnly(0x2a, 0x05, "PendingMaxAngleX", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter PendingMaxAngleYParameter
			= DeviceItem.RegisterParameterReadOnly(0x2b, 0x05, "PendingMaxAngleY", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter PendingMaxAngleZParameter
			= DeviceItem.RegisterParameterReadOnly(0x2c, 0x05, "PendingMaxAngleZ", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter PendingMinAngleXParameter
			= DeviceItem.RegisterParameterReadOnly(0x2d, 0x05, "PendingMinAngleX", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter PendingMinAngleYParameter
			= DeviceItem.RegisterParameterReadOnly(0x2e, 0x05, "PendingMinAngleY", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter PendingMinAngleZParameter
			= DeviceItem.RegisterParameterReadOnly(0x2f, 0x05, "PendingMinAngleZ", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter MaxCyclesInvalidAngleParameter
			= DeviceItem.RegisterParameter(0x30, 0x00, "MaxCyclesInvalidAngle", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, false, true);
		/// <summary>
		/// Passes two InclinoApplicationType values, Oilmaster2Oem then Oilmaster2Stationary,
		/// between the access levels and the trailing 0, false, true. This is the same slot in
		/// which MaxStDev and NrOfSamplesAvg pass their numeric pairs.
		/// </summary>
		public static readonly DeviceParameter ApplicationTypeParameter
			= DeviceItem.RegisterParameter(0x31, 0x00, "ApplicationType", typeof(InclinoApplicationType), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Calibration2, InclinoApplicationType.Oilmaster2Oem, InclinoApplicationType.Oilmaster2Stationary, 0, false, true);
		/// <summary>
		/// The StDev readings at 0x32 to 0x34 and MaxStDev at 0x3c all use Supervisor access.
		/// </summary>
		public static readonly DeviceParameter StDevXParameter
			= DeviceItem.RegisterParameterReadOnly(0x32, 0x05, "StDevX", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter StDevYParameter
			= DeviceItem.RegisterParameterReadOnly(0x33, 0x05, "StDevY", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter StDevZParameter
			= DeviceItem.RegisterParameterReadOnly(0x34, 0x05, "StDevZ", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter TotalEepromWriteCyclesParameter
			= DeviceItem.RegisterParameterReadOnly(0x35, 0x05, "TotalEepromWriteCycles", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter TotalPowerCyclesParameter
			= DeviceItem.RegisterParameterReadOnly(0x36, 0x05, "TotalPowerCycles", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter TotalSecondsPoweredOnParameter
			= DeviceItem.RegisterParameterReadOnly(0x37, 0x05, "TotalSecondsPoweredOn", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);

		/// <summary>
		/// The Active parameters are writable bytes, yet their trailing pair is true, false, the
		/// same pair that the read-only entries use.
		/// </summary>
		public static readonly DeviceParameter ActiveXParameter
			= DeviceItem.RegisterParameter(0x39, 0x00, "ActiveX", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter ActiveYParameter
			= DeviceItem.RegisterParameter(0x3a, 0x00, "ActiveY", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter ActiveZParameter
			= DeviceItem.RegisterParameter(0x3b, 0x00, "ActiveZ", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Calibration, AccessLevel.Service, 0, true, false);

		/// <summary>
		/// The pair 0f and float.MaxValue covers every non-negative finite float.
		/// </summary>
		public static readonly DeviceParameter MaxStDevParameter
			= DeviceItem.RegisterParameter(0x3c, 0x00, "MaxStDev", typeof(float), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0f, float.MaxValue, 0, false, true);
		public static readonly DeviceParameter LampTimerDurationParameter
			= DeviceItem.RegisterParameter(0x3d, 0x00, "LampTimerDuration", typeof(byte), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, false, true);
		public static readonly DeviceParameter CurrentRejectedFillCommandErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x3e, 0x05, "CurrentRejectedFillCommandErrors", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);

		/// <summary>
		/// HoldOffTime and HoldTime are uint and use Calibration2 for both levels, as
		/// MinLengthFillCommand does at 0x5f.
		/// </summary>
		public static readonly DeviceParameter HoldOffTimeParameter
			= DeviceItem.RegisterParameter(0x40, 0x00, "HoldOffTime", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter HoldTimeParameter
			= DeviceItem.RegisterParameter(0x41, 0x00, "HoldTime", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, false, true);
		public static readonly DeviceParameter SampleIntervalParameter
			= DeviceItem.RegisterParameter(0x42, 0x00, "SampleInterval", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, false, true);
		public static readonly DeviceParameter MinNrOfSamplesStDevParameter
			= DeviceItem.RegisterParameter(0x43, 0x00, "MinNrOfSamplesStDev", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 0, false, true);
		/// <summary>
		/// The only sampling parameter here with a pair, 1 and 2048; SampleInterval and
		/// MinNrOfSamplesStDev pass none.
		/// </summary>
		public static readonly DeviceParameter NrOfSamplesAvgParameter
			= DeviceItem.RegisterParameter(0x44, 0x00, "NrOfSamplesAvg", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Supervisor, AccessLevel.Supervisor, 1, 2048, 0, false, true);

		/// <summary>
		/// The counters from 0x46 to 0x4d are ushort, while those at 0x35 to 0x37, 0x3e, 0x4e, 0x4f
		/// and 0x5e are uint. Any code that reads them has to use the matching width.
		/// </summary>
		public static readonly DeviceParameter TotalOvervoltageErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x46, 0x05, "TotalOvervoltageErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter TotalLowVoltageErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x47, 0x05, "TotalLowVoltageErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter TotalFillSignalOvercurrentErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x48, 0x05, "TotalFillSignalOvercurrentErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter TotalLampOvercurrentErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x49, 0x05, "TotalLampOvercurrentErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter TotalWatchdogResetErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x4a, 0x05, "TotalWatchdogResetErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter TotalSystemErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x4b, 0x05, "TotalSystemErrors", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Supervisor, 0, true, false);
		public static readonly DeviceParameter TotalAcceptedFillCommandsParameter
			= DeviceItem.RegisterParameterReadOnly(0x4c, 0x05, "TotalAcceptedFillCommands", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter TotalPowerOnAcceptedFillCommandsParameter
			= DeviceItem.RegisterParameterReadOnly(0x4d, 0x05, "TotalPowerOnAcceptedFillCommands", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter TotalPowerOnValidAngleParameter
			= DeviceItem.RegisterParameterReadOnly(0x4e, 0x05, "TotalPowerOnValidAngle", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter CurrentPowerOnInvalidAngleErrorsParameter
			= DeviceItem.RegisterParameterReadOnly(0x4f, 0x05, "CurrentPowerOnInvalidAngleErrors", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);

		/// <summary>
		/// Codes 0x50 to 0x5b are not registered as parameters in this class. InclinoV0_18Device
		/// takes six of them, and 0x50 is the first code of every command.
		/// </summary>
		public static readonly DeviceParameter AdcInternalFillCommandFeedbackParameter
			= DeviceItem.RegisterParameterReadOnly(0x5c, 0x05, "AdcInternalFillCommandFeedback", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Service, 0, true, false);
		public static readonly DeviceParameter PowerSupplyVoltageParameter
			= DeviceItem.RegisterParameterReadOnly(0x5d, 0x05, "PowerSupplyVoltage", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration2, 0, true, false);
		public static readonly DeviceParameter TotalPowerOnRejectedFillCommandsParameter
			= DeviceItem.RegisterParameterReadOnly(0x5e, 0x05, "TotalPowerOnRejectedFillCommands", typeof(uint), typeof(InclinoDevice),
				AccessLevel.Calibration, 0, true, false);
		public static readonly DeviceParameter MinLengthFillCommandParameter
			= DeviceItem.RegisterParameter(0x5f, 0x00, "MinLengthFillCommand", typeof(ushort), typeof(InclinoDevice),
				AccessLevel.Calibration2, AccessLevel.Calibration2, 0, false, true);

		/// <summary>
		/// NoInlining keeps this method as its own frame, so GetCallingAssembly reports the
		/// assembly that called InternalPersistParameters, not one it was inlined into.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool InternalPersistParameters(bool config, System.Threading.CancellationToken cancellationToken)
		{
			// A caller from another assembly gets UnauthorizedAccessException before any parameter
			// is written.
			if (System.Reflection.Assembly.GetCallingAssembly() != System.Reflection.Assembly.GetExecutingAssembly())
			{
				throw new UnauthorizedAccessException();
			}

			// With config false, nothing is written and the method still returns true.
			if (config)
			{
				// UserID is converted explicitly to the six-byte string type that the parameter
				// was registered with.
				InternalSetParameter(LastChangeUserIDParameter, (Fixed6ByteAsciiString) UserID, cancellationToken);
				// Gives seconds since ProductionDateBase; the cast truncates toward zero, so 90.7
				// seconds becomes 90.
				InternalSetParameter(LastChangeTimestampParameter, (uint)((DateTimeOffset.UtcNow - ProductionDateBase).TotalSeconds), cancellationToken);
			}

			// Returns true whatever the two InternalSetParameter calls reported.
			return true;
		}

		/// <summary>
		/// Internal, so only code in this assembly can build a device; every argument goes to
		/// GilpDevice unchanged.
		/// </summary>
		internal InclinoDevice(Transport.Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
