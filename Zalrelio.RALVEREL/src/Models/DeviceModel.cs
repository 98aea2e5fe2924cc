using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using Resources = Zalrelio.RALVEREL.Properties.Resources;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Represents a device as the program shows it: the high level device items registered for its model type, their
	/// values as read from a connected device or from a file, and the values the user changed but did not commit yet.
	/// </summary>
	/// <remarks>
	/// A model is created from a connected device with <see cref="Create"/> (it then owns the device) or read from a
	/// file with <see cref="FromStream(Stream)"/>. The model type is chosen by its <see cref="SupportedDeviceAttribute"/>.
	/// Every device access runs in the background, one at a time; the events are raised on the thread that created
	/// the model.
	/// </remarks>
	public abstract partial class DeviceModel : IDisposable, IDataErrorInfo
	{
		#region Groups

		public static readonly DeviceItemGroupModel InfoGroup = RegisterGroup("Info", typeof(DeviceModel), null, 0);
		public static readonly DeviceItemGroupModel InfoDeviceGroup = RegisterGroup("InfoDevice", typeof(DeviceModel), InfoGroup, 0);
		public static readonly DeviceItemGroupModel InfoLocationGroup = RegisterGroup("InfoLocation", typeof(DeviceModel), InfoGroup, 1);
		public static readonly DeviceItemGroupModel InfoConnectionGroup = RegisterGroup("InfoConnection", typeof(DeviceModel), InfoGroup, 2);

		public static readonly DeviceItemGroupModel ParametersGroup = RegisterGroup("Parameters", typeof(DeviceModel), null, 1);
		public static readonly DeviceItemGroupModel ParametersGeneralGroup = RegisterGroup("ParametersGeneral", typeof(DeviceModel), ParametersGroup, 0);
		public static readonly DeviceItemGroupModel ParametersGeneralGeneralGroup = RegisterGroup("ParametersGeneralGeneral", typeof(DeviceModel), ParametersGeneralGroup, 0);
		public static readonly DeviceItemGroupModel ParametersApplicationGroup = RegisterGroup("ParametersApplication", typeof(DeviceModel), ParametersGroup, 1);
		public static readonly DeviceItemGroupModel ParametersApplicationApplicationTypeGroup = RegisterGroup("ParametersApplicationApplicationType", typeof(DeviceModel), ParametersApplicationGroup, 0);
		public static readonly DeviceItemGroupModel ParametersSystemGroup = RegisterGroup("ParametersSystem", typeof(DeviceModel), ParametersGroup, 2);
		public static readonly DeviceItemGroupModel ParametersSystemGeneralGroup = RegisterGroup("ParametersSystemGeneral", typeof(DeviceModel), ParametersSystemGroup, 0);
		public static readonly DeviceItemGroupModel ParametersLoadSaveGroup = RegisterGroup("ParametersLoadSave", typeof(DeviceModel), ParametersGroup, 3);

		public static readonly DeviceItemGroupModel DiagnosisGroup = RegisterGroup("Diagnosis", typeof(DeviceModel), null, 2);
		public static readonly DeviceItemGroupModel DiagnosisGeneralGroup = RegisterGroup("DiagnosisGeneral", typeof(DeviceModel), DiagnosisGroup, 0);
		public static readonly DeviceItemGroupModel DiagnosisIOStatusGroup = RegisterGroup("DiagnosisIOStatus", typeof(DeviceModel), DiagnosisGroup, 1);
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeGroup = RegisterGroup("DiagnosisOperatingMode", typeof(DeviceModel), DiagnosisGroup, 2);
		public static readonly DeviceItemGroupModel DiagnosisOutputControlGroup = RegisterGroup("DiagnosisOutputControl", typeof(DeviceModel), DiagnosisGroup, 3);
		public static readonly DeviceItemGroupModel DiagnosisPendingProcessErrorsGroup = RegisterGroup("DiagnosisPendingProcessErrors", typeof(DeviceModel), DiagnosisGroup, 4);
		public static readonly DeviceItemGroupModel DiagnosisPendingSystemErrorsGroup = RegisterGroup("DiagnosisPendingSystemErrors", typeof(DeviceModel), DiagnosisGroup, 5);

		public static readonly DeviceItemGroupModel HistoryGroup = RegisterGroup("History", typeof(DeviceModel), null, 3);
		public static readonly DeviceItemGroupModel HistoryDataGroup = RegisterGroup("HistoryData", typeof(DeviceModel), HistoryGroup, 0);
		public static readonly DeviceItemGroupModel HistoryDataRelativeGroup = RegisterGroup("HistoryDataRelative", typeof(DeviceModel), HistoryGroup, 1);
		public static readonly DeviceItemGroupModel HistoryCommandsGroup = RegisterGroup("HistoryCommands", typeof(DeviceModel), HistoryGroup, 2);

		public static readonly DeviceItemGroupModel TotalCountersGroup = RegisterGroup("TotalCounters", typeof(DeviceModel), null, 4);
		public static readonly DeviceItemGroupModel TotalCountersSystemCountersGroup = RegisterGroup("TotalCountersSystemCounters", typeof(DeviceModel), TotalCountersGroup, 0);
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsGroup = RegisterGroup("TotalCountersSystemErrors", typeof(DeviceModel), TotalCountersGroup, 1);
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsGroup = RegisterGroup("TotalCountersProcessErrors", typeof(DeviceModel), TotalCountersGroup, 2);

		public static readonly DeviceItemGroupModel DebugGroup = RegisterGroup("Debug", typeof(DeviceModel), null, 5);

		#endregion

		#region Access levels

		/// <summary>
		/// The level required to read the detailed diagnosis values (assumed; see README).
		/// </summary>
		internal const AccessLevel DiagnosticsLevel3 = AccessLevel.Level50;

		/// <summary>
		/// The level required to restore the factory parameters (assumed; see README).
		/// </summary>
		internal const AccessLevel RestoreFactoryAccessLevel = AccessLevel.Service;

		#endregion

		#region Converters

		/// <summary>
		/// Converts a fixed size string of the device into a <see cref="String"/>.
		/// </summary>
		internal static object ConvertFixedSizeAsciiString<T>(DeviceItemModel item, IList underlyingValues) where T : FixedSizeAsciiString, new()
		{
			return (string)(T)underlyingValues[0];
		}

		/// <summary>
		/// Converts a <see cref="String"/> back into a fixed size string of the device.
		/// </summary>
		internal static void ConvertFixedSizeAsciiStringBack<T>(DeviceItemModel item, object value, IList underlyingValues) where T : FixedSizeAsciiString, new()
		{
			underlyingValues[0] = FixedSizeAsciiString.Parse<T>((string)value);
		}

		/// <summary>
		/// Determines whether a <see cref="String"/> fits into a fixed size string of the device.
		/// </summary>
		internal static string CanConvertFixedSizeAsciiString<T>(DeviceItemModel item, object value, IList underlyingValues) where T : FixedSizeAsciiString, new()
		{
			T result;
			if (FixedSizeAsciiString.TryParse<T>((string)value, out result))
				return null;

			// Either the text is longer than the field, or it holds characters the field cannot store.
			var size = new T().Size;
			return ((string)value).Length > size ? String.Format(Resources.Device_FixedSizeAsciiStringTooLong, size) : Resources.Device_FixedSizeAsciiStringInvalid;
		}

		#endregion

		#region Model types

		private static readonly object _typesSyncRoot = new object();
		/// <summary>
		/// The model type of each device class that a model names in its <see cref="SupportedDeviceAttribute"/>.
		/// </summary>
		private static Dictionary<Type, Type> _modelTypes;

		/// <summary>
		/// Returns the types of an assembly that can be loaded (types that need an assembly missing on this machine are left out).
		/// </summary>
		private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null);
			}
		}

		/// <summary>
		/// Gets a value indicating whether a type is a concrete model. A type of this assembly that cannot be set up on
		/// this machine (under Mono, a view model whose fields are WPF types) is none.
		/// </summary>
		private static bool IsModelType(Type type)
		{
			try
			{
				return !type.IsAbstract && typeof(DeviceModel).IsAssignableFrom(type);
			}
			catch (TypeLoadException)
			{
				return false;
			}
		}

		/// <summary>
		/// Finds the model type for a device class: the model that supports the class itself, else the one that
		/// supports its nearest base class.
		/// </summary>
		/// <exception cref="NotImplementedException">No model supports the device.</exception>
		private static Type GetModelType(Type deviceClass)
		{
			lock (_typesSyncRoot)
			{
				if (_modelTypes == null)
				{
					var modelTypes = new Dictionary<Type, Type>();
					foreach (var type in GetLoadableTypes(typeof(DeviceModel).Assembly).Where(IsModelType).OrderBy(t => t.FullName, StringComparer.Ordinal))
					{
						foreach (SupportedDeviceAttribute attribute in type.GetCustomAttributes(typeof(SupportedDeviceAttribute), false))
						{
							if (attribute.DeviceType != null && !modelTypes.ContainsKey(attribute.DeviceType))
								modelTypes.Add(attribute.DeviceType, type);
						}
					}
					_modelTypes = modelTypes;
				}

				for (var type = deviceClass; type != null; type = type.BaseType)
				{
					Type modelType;
					if (_modelTypes.TryGetValue(type, out modelType))
						return modelType;
				}
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// Finds the device class that the core uses for a device type and firmware version.
		/// </summary>
		/// <exception cref="NotImplementedException">No device class supports the device type and firmware version.</exception>
		private static Type GetDeviceClass(DeviceType deviceType, Version firmwareVersion)
		{
			foreach (var deviceClass in DeviceFactory.DeviceClasses)
			{
				if (deviceClass.Key.DeviceType == deviceType && deviceClass.Key.FirmwareVersion == firmwareVersion)
					return deviceClass.Value;
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// Runs the static constructors of a model type and its base types, so that all their items are registered.
		/// </summary>
		private static void PrepareModelType(Type modelType)
		{
			for (var type = modelType; type != null && typeof(DeviceModel).IsAssignableFrom(type); type = type.BaseType)
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
		}

		private static DeviceModel CreateInstance(Type modelType, IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
		{
			PrepareModelType(modelType);
			try
			{
				return (DeviceModel)Activator.CreateInstance(modelType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object[] { itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType }, null);
			}
			catch (TargetInvocationException e)
			{
				if (e.InnerException != null)
					throw e.InnerException;
				throw;
			}
		}

		#endregion

		#region Create, load and save

		/// <summary>
		/// Creates the model of a connected device. The model owns the device from then on and disposes it.
		/// </summary>
		/// <param name="device">The connected device.</param>
		/// <returns>The model. Its values are read in the background; <see cref="IsReady"/> tells when that is done.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="device"/> is <see langword="null"/>.</exception>
		/// <exception cref="NotImplementedException">No model supports the device.</exception>
		public static DeviceModel Create(Device device)
		{
			if (device == null)
				throw new ArgumentNullException("device");

			var model = CreateInstance(GetModelType(device.GetType()), new Dictionary<DeviceItem, object>(), new Dictionary<DeviceItem, object>(),
				device.AccessLevel, device.UserID, device.ConnectTime, device.FirmwareVersion, device.PortName, device.CommProtocolVersion, device.DeviceType);
			model.Attach(device);
			return model;
		}

		/// <summary>
		/// Reads a model from a device log or parameter file, with the initial and the final values.
		/// </summary>
		/// <exception cref="SerializationException">The stream does not hold a device.</exception>
		/// <exception cref="NotImplementedException">No model supports the device of the file.</exception>
		public static DeviceModel FromStream(Stream stream)
		{
			return FromStream(stream, true, true);
		}

		/// <summary>
		/// Reads a model from a device log or parameter file.
		/// </summary>
		/// <param name="stream">The stream to read.</param>
		/// <param name="initialValues"><see langword="true"/> to take the values the device had when it was connected.</param>
		/// <param name="finalValues"><see langword="true"/> to take the values the device had when the file was written.</param>
		/// <exception cref="ArgumentException">Both <paramref name="initialValues"/> and <paramref name="finalValues"/> are <see langword="false"/>.</exception>
		/// <exception cref="SerializationException">The stream does not hold a device.</exception>
		/// <exception cref="NotImplementedException">No model supports the device of the file.</exception>
		public static DeviceModel FromStream(Stream stream, bool initialValues, bool finalValues)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");

			return (DeviceModel)CreateSerializer(new DeviceModelSurrogate(initialValues, finalValues)).ReadObject(stream);
		}

		/// <summary>
		/// Writes the model to a stream.
		/// </summary>
		/// <param name="stream">The stream to write.</param>
		/// <param name="full">
		/// <see langword="true"/> to write every value (a device log); <see langword="false"/> to write only the values
		/// of the writable parameters (a parameter set).
		/// </param>
		public void Save(Stream stream, bool full)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");

			CreateSerializer(new DeviceModelSurrogate(full)).WriteObject(stream, this);
		}

		private static DataContractSerializer CreateSerializer(DeviceModelSurrogate surrogate)
		{
			return new DataContractSerializer(typeof(DeviceModel), DeviceModelSurrogate.KnownTypes, Int32.MaxValue, false, false, surrogate);
		}

		/// <summary>
		/// The key under which the value of a virtual parameter (one without device items) is stored in a file.
		/// </summary>
		private static string GetVirtualKey(DeviceParameterModel parameter)
		{
			return parameter.OwnerType.Name + "." + parameter.Name;
		}

		/// <summary>
		/// Builds an offline model from its file form.
		/// </summary>
		internal static DeviceModel FromSurrogated(DeviceModelSurrogated surrogated, bool initialValues, bool finalValues)
		{
			if (surrogated == null)
				throw new ArgumentNullException("surrogated");

			var modelType = GetModelType(GetDeviceClass(surrogated.DeviceType, surrogated.FirmwareVersion));
			PrepareModelType(modelType);

			// The file names the device items; only those that the model uses are taken.
			var items = new Dictionary<string, DeviceItem>();
			foreach (var item in GetRegisteredItems(modelType).SelectMany(i => i.UnderlyingItems))
				items[item.Name] = item;

			var initial = new Dictionary<DeviceItem, object>();
			foreach (var entry in surrogated.InitialValues)
			{
				DeviceItem item;
				if (items.TryGetValue(entry.Key, out item))
					initial[item] = entry.Value;
			}
			var final = new Dictionary<DeviceItem, object>(initial);
			foreach (var entry in surrogated.ChangedValues)
			{
				DeviceItem item;
				if (items.TryGetValue(entry.Key, out item))
					final[item] = entry.Value;
			}

			var model = CreateInstance(modelType, initialValues ? initial : final, new Dictionary<DeviceItem, object>(finalValues ? final : initial),
				surrogated.AccessLevel, surrogated.UserID, surrogated.ConnectTime, surrogated.FirmwareVersion, surrogated.PortName, surrogated.CommProtocolVersion, surrogated.DeviceType);
			foreach (var parameter in model.RegisteredParameters.Where(p => p.UnderlyingItems.Length == 0))
			{
				object value;
				if (surrogated.InitialValues.TryGetValue(GetVirtualKey(parameter), out value))
					model._virtualValues[parameter] = value;
			}
			model.ServiceInfo = surrogated.ServiceInfo;
			model._ready = true;
			return model;
		}

		/// <summary>
		/// Builds the file form of the model.
		/// </summary>
		/// <param name="full">
		/// <see langword="true"/> for every value; <see langword="false"/> for the values of the writable parameters and of
		/// the application type only.
		/// </param>
		internal DeviceModelSurrogated ToSurrogated(bool full)
		{
			var surrogated = new DeviceModelSurrogated
			{
				PortName = _portName,
				UserID = _userID,
				AccessLevel = _accessLevel,
				ConnectTime = _connectTime,
				CommProtocolVersion = _commProtocolVersion,
				DeviceType = _deviceType,
				FirmwareVersion = _firmwareVersion,
				ToolVersion = typeof(DeviceModel).Assembly.GetName().Version,
				ServiceInfo = ServiceInfo,
			};

			IEnumerable<DeviceItem> items;
			if (full)
			{
				items = GetRegisteredItems(GetType()).SelectMany(i => i.UnderlyingItems);
			}
			else
			{
				var parameters = RegisteredParameters.Where(p => !p.IsReadOnly).ToList();
				var applicationType = DeviceItemModel.GetRegisteredApplicationTypeParameter(GetType());
				if (applicationType != null)
					parameters.Add(applicationType);
				items = parameters.SelectMany(p => p.UnderlyingItems);
			}

			lock (_syncRoot)
			{
				foreach (var item in items.Distinct())
				{
					object initial, final;
					var hasInitial = _connectCache.TryGetValue(item, out initial);
					if (hasInitial)
						surrogated.InitialValues[item.Name] = initial;
					if (_readCache.TryGetValue(item, out final) && !(hasInitial && ValuesEqual(initial, final)))
						surrogated.ChangedValues[item.Name] = final;
				}
				if (full)
				{
					foreach (var entry in _virtualValues)
						surrogated.InitialValues[GetVirtualKey(entry.Key)] = entry.Value;
				}
			}

			return surrogated;
		}

		#endregion

		#region Fields

		private readonly object _syncRoot = new object();
		/// <summary>
		/// The values of the device items when the device was connected.
		/// </summary>
		private readonly IDictionary<DeviceItem, object> _connectCache;
		/// <summary>
		/// The values of the device items as last read from the device (or from the file).
		/// </summary>
		private readonly IDictionary<DeviceItem, object> _readCache;
		/// <summary>
		/// The values of the device items that the user changed and did not commit yet.
		/// </summary>
		private readonly Dictionary<DeviceItem, object> _pending = new Dictionary<DeviceItem, object>();
		/// <summary>
		/// The values the user entered that the parameter cannot take; they are shown with their error.
		/// </summary>
		private readonly Dictionary<DeviceParameterModel, object> _invalid = new Dictionary<DeviceParameterModel, object>();
		/// <summary>
		/// The values of the parameters that have no device items.
		/// </summary>
		private readonly Dictionary<DeviceParameterModel, object> _virtualValues = new Dictionary<DeviceParameterModel, object>();
		/// <summary>
		/// Raises the events on the thread that created the model.
		/// </summary>
		private readonly AsyncOperation _asyncOperation;

		private readonly AccessLevel _accessLevel;
		private readonly string _userID;
		private readonly DateTimeOffset _connectTime;
		private readonly Version _firmwareVersion;
		private readonly string _portName;
		private readonly Version _commProtocolVersion;
		private readonly DeviceType _deviceType;

		private Device _device;
		private AccessLevel _viewLevel;
		private bool _ready;
		private bool _closed;
		private bool _disposed;
		private bool _commitBusy;
		private bool _reInitBusy;
		private bool _lastCommitFailed;
		/// <summary>
		/// Whether the values to commit came from a parameter set.
		/// </summary>
		private bool _config;

		private IList<DeviceParameterModel> _registeredParameters;
		private IList<DeviceCommandModel> _registeredCommands;
		private IList<DeviceErrorModel> _registeredErrors;
		private IList<DeviceEventModel> _registeredEvents;

		private static readonly IList<DeviceParameterModel> _noParameters = new DeviceParameterModel[0];

		#endregion

		#region Properties

		/// <summary>Gets the access level of the session (the level of the user when the device was connected).</summary>
		public AccessLevel AccessLevel { get { return _accessLevel; } }

		/// <summary>Gets the ID of the user who connected the device.</summary>
		public string UserID { get { return _userID; } }

		/// <summary>Gets the time the device was connected.</summary>
		public DateTimeOffset ConnectTime { get { return _connectTime; } }

		/// <summary>Gets the firmware version of the device.</summary>
		public Version FirmwareVersion { get { return _firmwareVersion; } }

		/// <summary>Gets the name of the port the device was connected to.</summary>
		public string PortName { get { return _portName; } }

		/// <summary>Gets the version of the protocol the device spoke.</summary>
		public Version CommProtocolVersion { get { return _commProtocolVersion; } }

		/// <summary>Gets the type of the device.</summary>
		public DeviceType DeviceType { get { return _deviceType; } }

		/// <summary>Gets or sets the service information saved with the device.</summary>
		public DeviceServiceInfoModel ServiceInfo { get; set; }

		/// <summary>
		/// Gets the name of the parameter set whose values wait to be committed, if any; otherwise, <see langword="null"/>.
		/// </summary>
		protected string ParameterSource { get; private set; }

		/// <summary>Gets the registered parameters of the model.</summary>
		public IList<DeviceParameterModel> RegisteredParameters
		{
			get { return _registeredParameters ?? (_registeredParameters = DeviceItemModel.GetRegisteredParameters(GetType())); }
		}

		/// <summary>Gets the registered commands of the model.</summary>
		public IList<DeviceCommandModel> RegisteredCommands
		{
			get { return _registeredCommands ?? (_registeredCommands = DeviceItemModel.GetRegisteredCommands(GetType())); }
		}

		/// <summary>Gets the registered errors of the model.</summary>
		public IList<DeviceErrorModel> RegisteredErrors
		{
			get { return _registeredErrors ?? (_registeredErrors = DeviceItemModel.GetRegisteredErrors(GetType())); }
		}

		/// <summary>Gets the registered events of the model.</summary>
		public IList<DeviceEventModel> RegisteredEvents
		{
			get { return _registeredEvents ?? (_registeredEvents = DeviceItemModel.GetRegisteredEvents(GetType())); }
		}

		/// <summary>
		/// Gets the parameters that are read again on every refresh, whatever group is shown.
		/// </summary>
		internal virtual IList<DeviceParameterModel> AlwaysRefreshParameters
		{
			get { return _noParameters; }
		}

		/// <summary>
		/// Gets the levels the user may view the device at, from the least to the most privileged.
		/// </summary>
		public IList<AccessLevel> AvailableViewLevels
		{
			get
			{
				return RegisteredParameters.Select(i => i.AccessLevelRead)
					.Concat(RegisteredErrors.Select(i => i.AccessLevelRead))
					.Concat(RegisteredEvents.Select(i => i.AccessLevelRead))
					.Concat(RegisteredCommands.Select(i => i.AccessLevelWrite))
					.Concat(new[] { _accessLevel })
					.Where(level => level != AccessLevel.None && level >= _accessLevel)
					.Distinct().OrderByDescending(level => level).ToList().AsReadOnly();
			}
		}

		/// <summary>
		/// Gets or sets the level the device is viewed at: items that need a more privileged level are hidden.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">The level is more privileged than the session's.</exception>
		public AccessLevel ViewLevel
		{
			get { return _viewLevel; }
			set
			{
				if (value == _viewLevel)
					return;
				if (value < _accessLevel)
					throw new ArgumentOutOfRangeException("value");

				_viewLevel = value;
				var handler = ViewLevelChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Gets a value indicating whether the model came from a file rather than a connected device.</summary>
		public bool IsOffline { get { return _device == null; } }

		/// <summary>Gets a value indicating whether the model takes no more changes (device lost, closed or disposed).</summary>
		public bool IsClosed { get { return _closed || _disposed || (_device != null && _device.IsClosed); } }

		/// <summary>Gets a value indicating whether the values of the device have been read.</summary>
		public bool IsReady { get { return _ready; } }

		/// <summary>Gets a value indicating whether the user changed values that are not committed yet.</summary>
		public bool IsDirty
		{
			get
			{
				lock (_syncRoot)
					return _pending.Count > 0 || _invalid.Count > 0;
			}
		}

		/// <summary>Gets a value indicating whether parameters of the device differ from the values it had when it was connected.</summary>
		public bool IsModified
		{
			get
			{
				lock (_syncRoot)
				{
					return GetRevertibleItems().Any(item =>
					{
						object initial, current;
						return _connectCache.TryGetValue(item, out initial) && _readCache.TryGetValue(item, out current) && !ValuesEqual(initial, current);
					});
				}
			}
		}

		/// <summary>Gets a value indicating whether a commit is running.</summary>
		public bool IsCommitBusy { get { return _commitBusy; } }

		/// <summary>Gets a value indicating whether the values are being read again (after a command or a change of layout).</summary>
		public bool IsReInitBusy { get { return _reInitBusy; } }

		/// <summary>Gets a value indicating whether the last commit failed.</summary>
		public bool HasLastCommitFailed { get { return _lastCommitFailed; } }

		/// <summary>Gets a value indicating whether the device can take a new firmware.</summary>
		public bool IsDfuSupported { get { return _device != null && _device.IsDfuSupported; } }

		#endregion

		#region Events

		/// <summary>Occurs when the value, the enabled or the visible state of a parameter changed.</summary>
		public event EventHandler<DeviceItemModelChangedEventArgs> ParameterChanged;
		/// <summary>Occurs when the enabled or the visible state of a command changed.</summary>
		public event EventHandler<DeviceItemModelChangedEventArgs> CommandChanged;
		/// <summary>Occurs when the records of an error changed.</summary>
		public event EventHandler<DeviceItemModelChangedEventArgs> ErrorChanged;
		/// <summary>Occurs when the records of an event changed.</summary>
		public event EventHandler<DeviceItemModelChangedEventArgs> EventChanged;
		/// <summary>Occurs when one of the state properties changed.</summary>
		public event EventHandler StateChanged;
		/// <summary>Occurs when the view level changed.</summary>
		public event EventHandler ViewLevelChanged;
		/// <summary>Occurs when the items of the <see cref="AutoRefreshGroup"/> were read again.</summary>
		public event EventHandler<DeviceItemGroupModelRefreshedEventArgs> GroupRefreshed;
		/// <summary>Occurs when the device entered its firmware update mode.</summary>
		public event EventHandler<DeviceModelDfuEventArgs> Dfu;

		/// <summary>
		/// Raises <see cref="ParameterChanged"/>. Derived models that react to a value call the base first.
		/// </summary>
		protected virtual void OnParameterChanged(DeviceParameterModel parameter)
		{
			var handler = ParameterChanged;
			if (handler != null)
				handler(this, new DeviceItemModelChangedEventArgs(parameter));
		}

		private void OnStateChanged()
		{
			var handler = StateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the changed event of each item.
		/// </summary>
		private void OnItemsChanged(IEnumerable<DeviceItemModel> items)
		{
			foreach (var item in items)
			{
				EventHandler<DeviceItemModelChangedEventArgs> handler = null;
				if (item is DeviceParameterModel)
				{
					OnParameterChanged((DeviceParameterModel)item);
					continue;
				}
				else if (item is DeviceCommandModel)
					handler = CommandChanged;
				else if (item is DeviceErrorModel)
					handler = ErrorChanged;
				else if (item is DeviceEventModel)
					handler = EventChanged;
				if (handler != null)
					handler(this, new DeviceItemModelChangedEventArgs(item));
			}
		}

		/// <summary>
		/// Runs an action on the thread that created the model.
		/// </summary>
		private void Post(Action action)
		{
			try
			{
				_asyncOperation.Post(state => action(), null);
			}
			catch (InvalidOperationException)
			{
				// The model was disposed meanwhile; nobody listens any more.
			}
		}

		#endregion

		#region Hooks

		/// <summary>
		/// Called in the background before the values of a connected device are read.
		/// </summary>
		protected virtual void OnInitializing(Device device, CancellationToken cancellationToken)
		{
		}

		/// <summary>
		/// Called in the background after the changed values were written to the device and before they are made permanent.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="config"><see langword="true"/> when the values came from a parameter set.</param>
		/// <param name="cancellationToken">The token to monitor for cancellation requests.</param>
		protected virtual void OnCommitParameters(Device device, bool config, CancellationToken cancellationToken)
		{
		}

		#endregion

		#region Close and dispose

		/// <summary>
		/// Marks the model closed: it takes no more changes.
		/// </summary>
		public void Close()
		{
			_closed = true;
			StopRefresh();
			OnStateChanged();
		}

		/// <summary>
		/// Stops the background work and disposes the device.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposing || _disposed)
				return;

			_disposed = true;
			StopRefresh();
			_cancellation.Cancel();
			if (_device != null)
			{
				_device.Closed -= Device_Closed;
				_device.Dispose();
			}
			// Tells the creator's context that no more events come.
			_asyncOperation.OperationCompleted();
		}

		#endregion

		#region Constructor

		internal DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
		{
			if (itemConnectCache == null)
				throw new ArgumentNullException("itemConnectCache");
			if (itemReadCache == null)
				throw new ArgumentNullException("itemReadCache");

			_connectCache = itemConnectCache;
			_readCache = itemReadCache;
			_accessLevel = accessLevel;
			_userID = userID;
			_connectTime = connectTime;
			_firmwareVersion = firmwareVersion;
			_portName = portName;
			_commProtocolVersion = commProtocolVersion;
			_deviceType = deviceType;
			_viewLevel = accessLevel;
			_asyncOperation = AsyncOperationManager.CreateOperation(null);
		}

		#endregion
	}
}
