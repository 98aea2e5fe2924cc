/*
 * Defines the single-line display device family and the attributes used to tag device classes. The
 * abstract base registers its command and parameter descriptors once, in its static constructor,
 * through RegisterCommand, RegisterParameter and RegisterParameterReadOnly, and keeps them in
 * public static fields for callers. The concrete class adds only a constructor and
 * SupportedDeviceType tags for firmware 1.0 and 1.2. When parameters are persisted with config
 * set, the base writes the last-change user ID and time to the device and refuses callers from
 * outside its own assembly.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Both entries tag this one class, because Inherited = false on the attribute keeps them off
    /// any subclass.
    /// </summary>
    [ SupportedDeviceType( DeviceType.AFS_SingleLineDisplay, "1.0" ) ]
    [ SupportedDeviceType( DeviceType.AFS_SingleLineDisplay, "1.2" ) ]
    public class SingleLineDisplayV1_0Device : SingleLineDisplayDevice
    {
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the type from being marked
        /// beforefieldinit, so its type initializer runs at first access rather than at an earlier
        /// point the runtime chooses.
        /// </summary>
        static SingleLineDisplayV1_0Device() { }

        internal SingleLineDisplayV1_0Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, String userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime ) : base( communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime ) { }
    }

    /// <summary>
    /// Shared base for the single-line display versions: its static fields are the command and
    /// parameter descriptors every version uses, each filled once by the static constructor.
    /// </summary>
    public abstract class SingleLineDisplayDevice : GilpDevice
    {
        /// <summary>
        /// Assigned only in the static constructor, so code that reads these after type
        /// initialization sees the registered descriptor.
        /// </summary>
        public static readonly DeviceCommand RestoreFactoryParametersCommand;
        public static readonly DeviceCommand RestoreFactoryIdentityCommand;

        public static readonly DeviceParameter SerialNumberParameter;
        public static readonly DeviceParameter LastAccessUserIDParameter;
        public static readonly DeviceParameter LastAccessTimestampParameter;
        public static readonly DeviceParameter LastChangeUserIDParameter;
        public static readonly DeviceParameter LastChangeTimestampParameter;

        public static readonly DeviceParameter RedIntensityParameter;
        public static readonly DeviceParameter RedCorrectionParameter;

        public static readonly DeviceParameter YellowIntensityParameter;
        public static readonly DeviceParameter YellowCorrectionParameter;

        public static readonly DeviceParameter GreenIntensityParameter;
        public static readonly DeviceParameter GreenCorrectionParameter;

        public static readonly DeviceParameter IntensityModeParameter;

        public static readonly DeviceParameter GeneralCorrectionParameter;

        public static readonly DeviceParameter AmbientDelayParameter;

        public static readonly DeviceParameter BuzzerFrequencyParameter;
        public static readonly DeviceParameter BuzzerDutycycleParameter;

        public static readonly DeviceParameter AmbientGainParameter;

        public static readonly DeviceParameter InputStateParameter;
        public static readonly DeviceParameter OutputStateParameter;

        public static readonly DeviceParameter OperatingModeParameter;

        public static readonly DeviceParameter LampInputVoltageParameter;
        public static readonly DeviceParameter MotorInputVoltageParameter;
        public static readonly DeviceParameter LowLevelInputVoltageParameter;

        public static readonly DeviceParameter AmbientLightSensorParameter;

        public static readonly DeviceParameter PowerSupplyVoltageParameter;

        public static readonly DeviceParameter OutputParameter;

        public static readonly DeviceParameter AlarmFilterParameter;

        /// <summary>
        /// NoInlining keeps this method in its own stack frame, so Assembly.GetCallingAssembly
        /// reports the direct caller of this method and not the caller of some method it was
        /// inlined into.
        /// </summary>
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        protected override Boolean InternalPersistParameters( Boolean config, CancellationToken cancellationToken )
        {
            // Calls from any other assembly are refused with UnauthorizedAccessException before
            // anything is written.
            if ( Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly() )
            {
                throw new UnauthorizedAccessException();
            }
            // With config false nothing is written and the method still returns true; with config
            // true the user ID is written before the timestamp.
            if ( config )
            {
                // UserID goes through the explicit conversion to the six-byte ASCII type that
                // LastChangeUserIDParameter was registered with.
                InternalSetParameter( LastChangeUserIDParameter, (Fixed6ByteAsciiString) UserID, cancellationToken );
                // Stored as whole seconds since ProductionDateBase, because the UInt32 cast drops
                // the fraction; for example, 90.7 seconds after the base is written as 90.
                InternalSetParameter( LastChangeTimestampParameter, (UInt32) ( DateTimeOffset.UtcNow - ProductionDateBase ).TotalSeconds, cancellationToken );
            }
            return ( true );
        }

        internal SingleLineDisplayDevice( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, String userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime ) : base( communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime ) { }

        /// <summary>
        /// Runs once per AppDomain before first use, and registers each descriptor exactly once
        /// with its name, value type, owning type, access levels and the remaining values shown.
        /// </summary>
        static SingleLineDisplayDevice()
        {
            RestoreFactoryParametersCommand = RegisterCommand( 45, 3, "RestoreFactoryParameters", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Master, 100, false, true, false );
            RestoreFactoryIdentityCommand = RegisterCommand( 45, 12, "RestoreFactoryIdentity", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Service, 200, false, false, false );

            // Writable parameters pass two access levels. The serial number pairs Manufacturer
            // with Service, and the last-access and last-change entries pair Manufacturer with
            // Operator.
            SerialNumberParameter = RegisterParameter( 14, 0, "SerialNumber", typeof( Fixed10ByteAsciiString ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Service, 200, false, false, false );
            LastAccessUserIDParameter = RegisterParameter( 15, 0, "LastAccessUserID", typeof( Fixed6ByteAsciiString ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Operator, 200, false, false, false );
            LastAccessTimestampParameter = RegisterParameter( 16, 0, "LastAccessTimestamp", typeof( UInt32 ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Operator, 200, false, false, false );
            // LastChangeUserID and LastChangeTimestamp are the two descriptors that
            // InternalPersistParameters writes, so the types registered here must match the values
            // it passes: Fixed6ByteAsciiString and UInt32.
            LastChangeUserIDParameter = RegisterParameter( 17, 0, "LastChangeUserID", typeof( Fixed6ByteAsciiString ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Operator, 200, true, false, false );
            LastChangeTimestampParameter = RegisterParameter( 18, 0, "LastChangeTimestamp", typeof( UInt32 ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Operator, 200, true, false, false );

            RedIntensityParameter = RegisterParameter( 19, 5, "RedIntensity", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0, true, false, false );
            // The Single parameters use an overload that takes an extra pair of values of the
            // parameter type, such as 0.0F and 1.0F here, before the trailing number and flags;
            // the intensity bytes above omit the pair.
            RedCorrectionParameter = RegisterParameter( 20, 0, "RedCorrection", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 1.0F, 0, false, true, false );

            YellowIntensityParameter = RegisterParameter( 22, 5, "YellowIntensity", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0, true, false, false );
            YellowCorrectionParameter = RegisterParameter( 23, 0, "YellowCorrection", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 1.0F, 0, false, true, false );

            GreenIntensityParameter = RegisterParameter( 25, 5, "GreenIntensity", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0, true, false, false );
            GreenCorrectionParameter = RegisterParameter( 26, 0, "GreenCorrection", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 1.0F, 0, false, true, false );

            IntensityModeParameter = RegisterParameter( 27, 0, "IntensityMode", typeof( SingleLineDisplayIntensityMode ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0, false, false, false );

            GeneralCorrectionParameter = RegisterParameter( 28, 0, "GeneralCorrection", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 1.0F, 0, false, true, false );

            AmbientDelayParameter = RegisterParameter( 29, 0, "AmbientDelay", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 10000.0F, 0, false, true, false );

            BuzzerFrequencyParameter = RegisterParameter( 30, 0, "BuzzerFrequency", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 200.0F, 2700.0F, 0, false, true, false );
            BuzzerDutycycleParameter = RegisterParameter( 31, 0, "BuzzerDutycycle", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0.0F, 50.0F, 0, false, true, false );

            AmbientGainParameter = RegisterParameter( 32, 0, "AmbientGain", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Master, 0.1F, 10.0F, 0, false, true, false );

            // The read-only overload takes one access level and one fewer flag argument than
            // RegisterParameter.
            InputStateParameter = RegisterParameterReadOnly( 33, 5, "InputState", typeof( SingleLineDisplayInputStatus ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );
            OutputStateParameter = RegisterParameterReadOnly( 34, 5, "OutputState", typeof( SingleLineDisplayOutputStatus ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );

            OperatingModeParameter = RegisterParameter( 35, 5, "OperatingMode", typeof( SingleLineDisplayOperatingMode ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, 0, false, false, false );

            LampInputVoltageParameter = RegisterParameterReadOnly( 36, 5, "LampInputVoltage", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );
            MotorInputVoltageParameter = RegisterParameterReadOnly( 37, 5, "MotorInputVoltage", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );
            LowLevelInputVoltageParameter = RegisterParameterReadOnly( 38, 5, "LowLevelInputVoltage", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );

            AmbientLightSensorParameter = RegisterParameterReadOnly( 40, 5, "AmbientLightSensor", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );

            PowerSupplyVoltageParameter = RegisterParameterReadOnly( 43, 5, "PowerSupplyVoltage", typeof( Single ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, 0, true, false );

            // The pair runs from the default flag value to the OR of all four output flags:
            // GreenLed, RedLed, YellowLed and Buzzer.
            OutputParameter = RegisterParameter( 44, 5, "Output", typeof( SingleLineDisplayOutputStatus ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Manufacturer, default( SingleLineDisplayOutputStatus ), SingleLineDisplayOutputStatus.GreenLed | SingleLineDisplayOutputStatus.RedLed | SingleLineDisplayOutputStatus.YellowLed | SingleLineDisplayOutputStatus.Buzzer, 0, false, false, false );

            // AlarmFilter passes the int literals 1 and 5 for a Byte parameter, and, like
            // AmbientGain, uses Master as its second access level.
            AlarmFilterParameter = RegisterParameter( 46, 0, "AlarmFilter", typeof( Byte ), typeof( SingleLineDisplayDevice ), AccessLevel.Manufacturer, AccessLevel.Master, 1, 5, 0, false, true, false );
        }
    }

    /// <summary>
    /// Tags a class with a communicator type it works with; a class may carry several tags, and
    /// subclasses do not inherit them.
    /// </summary>
    [ AttributeUsage( AttributeTargets.Class, AllowMultiple = true, Inherited = false ) ]
    public sealed class SupportedCommunicatorAttribute : Attribute
    {
        #region Fields
        private readonly Type _communicatorType;
        #endregion

        #region Properties
        public Type CommunicatorType { get { return _communicatorType; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the type as given with no check, so a null type is kept as null.
        /// </summary>
        internal SupportedCommunicatorAttribute( Type communicatorType )
        {
            _communicatorType = communicatorType;
        }
        #endregion
    }

    /// <summary>
    /// Tags a device class with one device type and firmware version pair it supports, one tag per
    /// pair.
    /// </summary>
    [ AttributeUsage( AttributeTargets.Class, AllowMultiple = true, Inherited = false) ]
    public sealed class SupportedDeviceTypeAttribute : Attribute
    {
        #region Fields
        private readonly DeviceType _deviceType;

        private Version             _firmwareVersion;
        #endregion

        #region Properties
        public DeviceType DeviceType { get { return _deviceType; } }

        public Version FirmwareVersion { get { return _firmwareVersion; } }
        #endregion

        #region Constructors
        internal SupportedDeviceTypeAttribute( DeviceType deviceType, String firmwareVersion )
        {
            // Rejects any device type for which IsTypeValid returns false, before any field is
            // set.
            if ( !deviceType.IsTypeValid( ) )
            {
                throw new ArgumentOutOfRangeException( "deviceType" );
            }
            _deviceType = deviceType;
            // new Version(string) throws on null, on fewer than two components or on non-numeric
            // parts; "1.0" parses with Build and Revision of -1.
            _firmwareVersion = new Version( firmwareVersion );
            if ( _firmwareVersion <= new Version( 0, 0, 0, 0 ) )
            {
                throw new ArgumentOutOfRangeException( "firmwareVersion" );
            }
        }
        #endregion
    }
}
