using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A device found on a serial port, before a session is opened. Identify reads what the device
    /// is; Create logs in with the stored licence and opens a session with the device class that
    /// supports the device type and firmware version. There is one subclass per protocol, marked
    /// with the communicator it speaks ([SupportedCommunicator]).
    /// </summary>
    [DebuggerDisplay("{PortName}, {DeviceType}, {FirmwareVersion}")]
    public abstract class DeviceFactory
    {
        private const int _traceGetType = 429;
        private const int _traceAuthenticated = 430;
        private const int _traceCreateFailed = 448;

        private static readonly IDictionary<Type, HashSet<Type>> _supportedCommunicatorTypes;
        private static readonly IList<KeyValuePair<SupportedDeviceTypeAttribute, Type>> _deviceClasses;

        private string _portName;
        private int _baudRate;
        private Type _communicatorType;
        private bool _identified;
        private Version _commProtocolVersion;
        private DeviceType _deviceType;
        private Version _firmwareVersion;

        public event EventHandler<CreateDeviceCompletedEventArgs> CreateCompleted;

        #region Registry

        /// <summary>
        /// The concrete factory types and, for each, the communicator types it speaks, less those
        /// named in the ScanExcludedProtocols setting.
        /// </summary>
        internal static IDictionary<Type, HashSet<Type>> SupportedCommunicatorTypes
        {
            get { return _supportedCommunicatorTypes; }
        }

        /// <summary>
        /// The concrete device classes paired with their [SupportedDeviceType] attributes, one pair per attribute, in the order of the assembly's types.
        /// </summary>
        internal static IList<KeyValuePair<SupportedDeviceTypeAttribute, Type>> DeviceClasses
        {
            get { return _deviceClasses; }
        }

        internal static DeviceFactory New(Type deviceFactoryType, string portName, int baudRate, Type communicatorType)
        {
            if (deviceFactoryType == null) throw new ArgumentNullException("deviceFactoryType");
            if (portName == null) throw new ArgumentNullException("portName");
            if (portName.Length <= 0) throw new ArgumentOutOfRangeException("portName");
            if (baudRate <= 0) throw new ArgumentOutOfRangeException("baudRate");
            if (communicatorType == null) throw new ArgumentNullException("communicatorType");

            HashSet<Type> communicatorTypes;
            if (!_supportedCommunicatorTypes.TryGetValue(deviceFactoryType, out communicatorTypes)) throw new ArgumentOutOfRangeException("deviceFactoryType");
            if (!communicatorTypes.Contains(communicatorType)) throw new ArgumentOutOfRangeException("communicatorType");

            var factory = (DeviceFactory)Activator.CreateInstance(deviceFactoryType, true);
            factory._portName = portName;
            factory._baudRate = baudRate;
            factory._communicatorType = communicatorType;
            return factory;
        }

        #endregion

        #region Properties

        public string PortName { get { return _portName; } }
        public Version CommProtocolVersion { get { return _commProtocolVersion; } }
        public DeviceType DeviceType { get { return _deviceType; } }
        public DeviceType DeviceGroup { get { return _deviceType.GetGroup(); } }
        public Version FirmwareVersion { get { return _firmwareVersion; } }

        #endregion

        #region Protocol

        /// <summary>
        /// The base class of the devices this protocol serves.
        /// </summary>
        internal abstract Type DeviceBaseType { get; }

        /// <summary>
        /// Reads the protocol version, device type and firmware version from the device.
        /// </summary>
        internal abstract void InternalIdentify(Communicator communicator, CancellationToken cancellationToken, out Version commProtocolVersion, out DeviceType deviceType, out Version firmwareVersion);

        /// <summary>
        /// Logs the user in at the requested level and returns the level the device then reports.
        /// </summary>
        internal abstract AccessLevel InternalLogin(Communicator communicator, string userID, AccessLevel accessLevel, CancellationToken cancellationToken);

        #endregion

        #region Identify / Create

        /// <summary>
        /// Opens the port, reads what the device is and closes the port again. Throws when the
        /// device does not answer; a factory is identified once.
        /// </summary>
        internal void Identify(CancellationToken cancellationToken)
        {
            if (_identified) throw new InvalidOperationException();

            TraceSources.Session.TraceEvent(TraceEventType.Verbose, _traceGetType, Resources.Session_Trace_GetType, _portName);

            using (var communicator = Communicator.OpenNew(_communicatorType, SerialStream.OpenNew(_portName, _baudRate, Parity.Even, 8, StopBits.One, -1, -1), false))
            {
                InternalIdentify(communicator, cancellationToken, out _commProtocolVersion, out _deviceType, out _firmwareVersion);
            }

            _identified = true;
        }

        /// <summary>
        /// The device class whose [SupportedDeviceType] names the device type and firmware version.
        /// Unless the ExactFirmwareVersion setting asks for an exact match, the class of the newest
        /// version not above the device's serves as well.
        /// </summary>
        private Type GetDeviceClass()
        {
            var candidates = _deviceClasses.Where(c => DeviceBaseType.IsAssignableFrom(c.Value) && c.Key.DeviceType == _deviceType).ToList();
            var exact = candidates.FirstOrDefault(c => c.Key.FirmwareVersion == _firmwareVersion);
            if (exact.Value != null || Properties.Session.Default.ExactFirmwareVersion) return exact.Value;

            return candidates.Where(c => c.Key.FirmwareVersion <= _firmwareVersion).OrderByDescending(c => c.Key.FirmwareVersion).FirstOrDefault().Value;
        }

        /// <summary>
        /// Opens a session: the licence stored in the settings must hold a feature for the device
        /// type that is valid today. The user of the licence logs in at the top hardware level; the
        /// level the device reports is the hard level of the session, and the feature's level the
        /// soft level (never above the hard level).
        /// </summary>
        public Device Create()
        {
            if (!_identified) throw new InvalidOperationException();

            Communicator communicator = null;
            try
            {
                var deviceClass = GetDeviceClass();
                if (deviceClass == null) throw new NotSupportedException();

                var licenseXml = Security.Properties.Settings.Default.License;
                if (String.IsNullOrEmpty(licenseXml)) throw new UnauthorizedAccessException();
                var license = Security.License.FromXml(licenseXml);
                var connectTime = DateTimeOffset.Now;
                var feature = license.GetFeature(_deviceType, connectTime.DateTime);
                if (feature == null) throw new UnauthorizedAccessException();

                communicator = Communicator.OpenNew(_communicatorType, SerialStream.OpenNew(_portName, _baudRate, Parity.Even, 8, StopBits.One, -1, -1), false);

                var accessLevelHard = InternalLogin(communicator, license.UserID, Device.DefaultHardwareAccessLevel, CancellationToken.None);
                if (accessLevelHard <= AccessLevel.NotLoggedIn || accessLevelHard > AccessLevel.User) throw new UnauthorizedAccessException();
                var accessLevelSoft = feature.AccessLevel < accessLevelHard ? accessLevelHard : feature.AccessLevel;

                TraceSources.Session.TraceEvent(TraceEventType.Information, _traceAuthenticated, Resources.Session_Trace_Authenticated, license.UserID, accessLevelSoft, accessLevelHard, _portName);

                var constructor = deviceClass.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new[] { typeof(Communicator), typeof(Version), typeof(DeviceType), typeof(Version), typeof(string), typeof(AccessLevel), typeof(AccessLevel), typeof(DateTimeOffset) }, null);
                if (constructor == null) throw new NotSupportedException();

                try
                {
                    return (Device)constructor.Invoke(new object[] { communicator, _commProtocolVersion, _deviceType, _firmwareVersion, license.UserID, accessLevelSoft, accessLevelHard, connectTime });
                }
                catch (TargetInvocationException e)
                {
                    // Rethrows the constructor's own exception rather than the reflection wrapper.
                    if (e.InnerException != null) throw e.InnerException;
                    throw new ArgumentException();
                }
            }
            catch (Exception e)
            {
                TraceSources.Session.TraceEvent(TraceEventType.Error, _traceCreateFailed, Resources.Session_Trace_CreateFailed, _portName, e.Message);
                if (communicator != null) communicator.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Runs Create on the thread pool and raises CreateCompleted on the caller's context. The
        /// device is built under that context too, so its Closed event arrives there.
        /// </summary>
        public void CreateAsync(object userState)
        {
            var asyncOp = AsyncOperationManager.CreateOperation(userState);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Device device = null;
                Exception error = null;
                var cancelled = false;
                var previousContext = SynchronizationContext.Current;
                try
                {
                    SynchronizationContext.SetSynchronizationContext(asyncOp.SynchronizationContext);
                    device = Create();
                }
                catch (OperationCanceledException)
                {
                    cancelled = true;
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(previousContext);
                }
                asyncOp.PostOperationCompleted(e => OnCreateCompleted((CreateDeviceCompletedEventArgs)e), new CreateDeviceCompletedEventArgs(device, error, cancelled, userState));
            });
        }

        private void OnCreateCompleted(CreateDeviceCompletedEventArgs e)
        {
            var handler = CreateCompleted;
            if (handler != null) handler(this, e);
        }

        #endregion

        #region Static constructor

        static DeviceFactory()
        {
            var excluded = Properties.Session.Default.ScanExcludedProtocols.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(name => name.Trim()).ToArray();
            var types = typeof(DeviceFactory).Assembly.GetTypes();

            _supportedCommunicatorTypes = new Dictionary<Type, HashSet<Type>>();
            foreach (var type in types.Where(t => t.IsSubclassOf(typeof(DeviceFactory)) && !t.IsAbstract))
            {
                var communicatorTypes = new HashSet<Type>(type.GetCustomAttributes(typeof(SupportedCommunicatorAttribute), false)
                    .Cast<SupportedCommunicatorAttribute>()
                    .Select(a => a.CommunicatorType)
                    .Where(t => !excluded.Contains(t.Name, StringComparer.OrdinalIgnoreCase) && !excluded.Contains(t.FullName, StringComparer.OrdinalIgnoreCase)));
                if (communicatorTypes.Count > 0) _supportedCommunicatorTypes.Add(type, communicatorTypes);
            }

            _deviceClasses = types.Where(t => t.IsSubclassOf(typeof(Device)) && !t.IsAbstract)
                .SelectMany(t => t.GetCustomAttributes(typeof(SupportedDeviceTypeAttribute), false).Cast<SupportedDeviceTypeAttribute>().Select(a => new KeyValuePair<SupportedDeviceTypeAttribute, Type>(a, t)))
                .ToList().AsReadOnly();
        }

        #endregion
    }
}
