using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The work with the connected device. Every device access runs in the background, one after the other; the
	/// results are announced on the thread that created the model.
	/// </summary>
	public abstract partial class DeviceModel
	{
		/// <summary>
		/// The period in milliseconds at which the shown group is read again.
		/// </summary>
		private const int RefreshInterval = 1000;

		private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
		private Task _work = Task.FromResult(0);
		private Timer _refreshTimer;
		private DeviceItemGroupModel _autoRefreshGroup;
		/// <summary>
		/// Whether the next refresh reads every item of the group, not only the volatile parameters.
		/// </summary>
		private bool _refreshAll;
		private int _refreshQueued;

		/// <summary>
		/// Gets or sets the root group the user looks at. The items of a connected device in that group are read
		/// again periodically; <see langword="null"/> reads none.
		/// </summary>
		public DeviceItemGroupModel AutoRefreshGroup
		{
			get { return _autoRefreshGroup; }
			set
			{
				lock (_syncRoot)
				{
					_autoRefreshGroup = value;
					_refreshAll = true;
				}
			}
		}

		/// <summary>
		/// Takes the connected device and starts reading its values.
		/// </summary>
		private void Attach(Device device)
		{
			_device = device;
			_device.Closed += Device_Closed;
			Enqueue(Initialize);
			_refreshTimer = new Timer(RefreshTimer_Tick, null, RefreshInterval, RefreshInterval);
		}

		private void Device_Closed(object sender, EventArgs e)
		{
			StopRefresh();
			Post(OnStateChanged);
		}

		private void StopRefresh()
		{
			var timer = _refreshTimer;
			if (timer != null)
				timer.Change(Timeout.Infinite, Timeout.Infinite);
		}

		/// <summary>
		/// Queues a device operation behind the ones already queued.
		/// </summary>
		private void Enqueue(Action<CancellationToken> operation)
		{
			var cancellationToken = _cancellation.Token;
			lock (_syncRoot)
			{
				_work = _work.ContinueWith(task =>
				{
					if (cancellationToken.IsCancellationRequested)
						return;
					try
					{
						operation(cancellationToken);
					}
					catch (Exception e)
					{
						// The device closes itself on a lost connection; IsClosed then tells.
						Trace.TraceWarning("{0} ({1}): {2}", GetType().Name, _portName, e.Message);
					}
				}, CancellationToken.None, TaskContinuationOptions.None, TaskScheduler.Default);
			}
		}

		/// <summary>
		/// Reads device items that the session may read and takes the values that changed.
		/// </summary>
		/// <returns>The device items whose value changed.</returns>
		private ICollection<DeviceItem> ReadItems(IEnumerable<DeviceItem> items, CancellationToken cancellationToken)
		{
			var readable = items.Where(item => !(item is DeviceCommand) && item.AccessLevelRead != Security.AccessLevel.None && _accessLevel <= item.AccessLevelRead).Distinct().ToList();
			var values = new Dictionary<DeviceItem, object>();

			var parameters = readable.OfType<DeviceParameter>().ToList();
			if (parameters.Count > 0)
			{
				foreach (var entry in _device.GetMultipleParameters(parameters, true, cancellationToken))
				{
					if (!(entry.Value is Exception))
						values[entry.Key] = entry.Value;
				}
			}
			foreach (var item in readable.Where(item => item is DeviceError || item is DeviceEvent))
			{
				try
				{
					values[item] = item is DeviceError ? _device.GetError((DeviceError)item, cancellationToken) : _device.GetEvent((DeviceEvent)item, cancellationToken);
				}
				catch (Exception e)
				{
					if (e is ObjectDisposedException || e is OperationCanceledException || e is TimeoutException)
						throw;
					Trace.TraceWarning("{0} ({1}): {2}: {3}", GetType().Name, _portName, item.Name, e.Message);
				}
			}

			var changed = new List<DeviceItem>();
			lock (_syncRoot)
			{
				foreach (var entry in values)
				{
					object current;
					if (!_readCache.TryGetValue(entry.Key, out current) || !ValuesEqual(current, entry.Value))
					{
						_readCache[entry.Key] = entry.Value;
						changed.Add(entry.Key);
					}
				}
				// A change the device now holds is no longer pending.
				foreach (var item in _pending.Where(entry => changed.Contains(entry.Key) && ValuesEqual(_readCache[entry.Key], entry.Value)).Select(entry => entry.Key).ToList())
					_pending.Remove(item);
			}
			return changed;
		}

		/// <summary>
		/// Announces the items whose device items changed, then the state.
		/// </summary>
		private void PostChanges(IEnumerable<DeviceItem> changed, IEnumerable<DeviceItemModel> more, DeviceItemGroupModel refreshed)
		{
			IList<DeviceItemModel> items;
			lock (_syncRoot)
				items = GetAffectedItems(changed);
			foreach (var item in more)
			{
				if (!items.Contains(item))
					items.Add(item);
			}
			Post(() =>
			{
				OnItemsChanged(items);
				OnStateChanged();
				var handler = GroupRefreshed;
				if (refreshed != null && handler != null)
					handler(this, new DeviceItemGroupModelRefreshedEventArgs(refreshed));
			});
		}

		/// <summary>
		/// The first read of a connected device.
		/// </summary>
		private void Initialize(CancellationToken cancellationToken)
		{
			ICollection<DeviceItem> changed = new DeviceItem[0];
			try
			{
				OnInitializing(_device, cancellationToken);
				changed = ReadItems(RegisteredItems.SelectMany(item => item.UnderlyingItems), cancellationToken);
				lock (_syncRoot)
				{
					foreach (var entry in _readCache)
						_connectCache[entry.Key] = entry.Value;
					_ready = true;
				}
			}
			finally
			{
				IEnumerable<DeviceItemModel> virtualParameters;
				lock (_syncRoot)
					virtualParameters = _virtualValues.Keys.ToList();
				PostChanges(changed, virtualParameters, null);
			}
		}

		private void RefreshTimer_Tick(object state)
		{
			if (!_ready || IsClosed || _autoRefreshGroup == null)
				return;
			// One refresh at a time is queued; a slow device does not pile them up.
			if (Interlocked.CompareExchange(ref _refreshQueued, 1, 0) != 0)
				return;
			Enqueue(cancellationToken =>
			{
				try
				{
					Refresh(cancellationToken);
				}
				finally
				{
					Interlocked.Exchange(ref _refreshQueued, 0);
				}
			});
		}

		/// <summary>
		/// Reads the shown group again: every item the first time after the group was chosen, then the volatile
		/// parameters, together with the parameters that are always read.
		/// </summary>
		private void Refresh(CancellationToken cancellationToken)
		{
			DeviceItemGroupModel group;
			bool all;
			lock (_syncRoot)
			{
				group = _autoRefreshGroup;
				all = _refreshAll;
				_refreshAll = false;
			}
			if (group == null)
				return;

			var items = RegisteredItems.Where(item => item.Group != null && item.Group.GetRoot() == group.GetRoot()).SelectMany(item => item.UnderlyingItems);
			if (!all)
				items = items.Where(item => item is DeviceParameter && ((DeviceParameter)item).IsVolatile);
			items = items.Concat(AlwaysRefreshParameters.SelectMany(p => p.UnderlyingItems));
			PostChanges(ReadItems(items, cancellationToken), new DeviceItemModel[0], group);
		}

		/// <summary>
		/// Reads every value of the device again, for instance when its parameter layout changed.
		/// </summary>
		protected void ReInitializeParameters()
		{
			if (IsOffline)
				return;

			lock (_syncRoot)
			{
				if (_reInitBusy)
					return;
				_reInitBusy = true;
			}
			Post(OnStateChanged);
			Enqueue(cancellationToken =>
			{
				ICollection<DeviceItem> changed = new DeviceItem[0];
				try
				{
					changed = ReadItems(RegisteredItems.SelectMany(item => item.UnderlyingItems), cancellationToken);
				}
				finally
				{
					_reInitBusy = false;
					PostChanges(changed, new DeviceItemModel[0], null);
				}
			});
		}

		/// <summary>
		/// Writes the changed values, lets the model add its own and makes them permanent, then reads them back.
		/// </summary>
		private void Commit(IList<KeyValuePair<DeviceItem, object>> values, bool config, CancellationToken cancellationToken)
		{
			ICollection<DeviceItem> changed = new DeviceItem[0];
			bool failed = true;
			try
			{
				try
				{
					foreach (var entry in values)
						_device.SetParameter((DeviceParameter)entry.Key, entry.Value, cancellationToken);
					OnCommitParameters(_device, config, cancellationToken);
					_device.PersistParameters(config, cancellationToken);
					failed = false;
				}
				finally
				{
					changed = ReadItems(values.Select(entry => entry.Key), cancellationToken);
				}
			}
			finally
			{
				lock (_syncRoot)
				{
					if (!failed)
					{
						// The values written are committed, unless the user changed them again meanwhile.
						foreach (var entry in values)
						{
							object value;
							if (_pending.TryGetValue(entry.Key, out value) && ValuesEqual(value, entry.Value))
								_pending.Remove(entry.Key);
						}
						_config = false;
						ParameterSource = null;
					}
					_lastCommitFailed = failed;
					_commitBusy = false;
				}
				PostChanges(changed.Concat(values.Select(entry => entry.Key)), new DeviceItemModel[0], null);
			}
		}

		/// <summary>
		/// Executes a command without an argument.
		/// </summary>
		public void ExecuteCommand(DeviceCommandModel command)
		{
			ExecuteCommand(command, null);
		}

		/// <summary>
		/// Executes a command in the background: the device commands it rests on are executed and the device parameters
		/// it changes are written, in the order of its device items; then the values of its group are read again
		/// (every value when a device command reloads the device). <see cref="IsReInitBusy"/> is set meanwhile.
		/// </summary>
		/// <exception cref="InvalidOperationException">The model has no connected device or is closed.</exception>
		/// <exception cref="ArgumentException">The command does not take <paramref name="value"/>.</exception>
		public void ExecuteCommand(DeviceCommandModel command, object value)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (IsOffline || IsClosed)
				throw new InvalidOperationException();

			object[] values;
			lock (_syncRoot)
				values = GetValues(command, false);
			var original = (object[])values.Clone();
			var error = command.CanConvert(value, values);
			if (error != null)
				throw new ArgumentException(error, "value");
			command.ConvertBack(value, values);

			lock (_syncRoot)
				_reInitBusy = true;
			OnStateChanged();
			Enqueue(cancellationToken => RunCommand(command, values, original, cancellationToken));
		}

		private void RunCommand(DeviceCommandModel command, object[] values, object[] original, CancellationToken cancellationToken)
		{
			ICollection<DeviceItem> changed = new DeviceItem[0];
			try
			{
				bool reload = false;
				try
				{
					for (int i = 0; i < values.Length; i++)
					{
						var deviceCommand = command.UnderlyingItems[i] as DeviceCommand;
						var deviceParameter = command.UnderlyingItems[i] as DeviceParameter;
						if (deviceCommand != null)
						{
							// A device command with an argument runs only when the command gave it one.
							if (deviceCommand.ItemType == null)
								_device.ExecuteCommand(deviceCommand, cancellationToken);
							else if (values[i] != null)
								_device.ExecuteCommand(deviceCommand, values[i], cancellationToken);
							else
								continue;
							reload |= deviceCommand.Reload;
						}
						else if (deviceParameter != null && !deviceParameter.IsReadOnly && !ValuesEqual(values[i], original[i]))
						{
							_device.SetParameter(deviceParameter, values[i], cancellationToken);
						}
					}
				}
				finally
				{
					var items = reload || command.Group == null
						? RegisteredItems
						: RegisteredItems.Where(item => item.Group != null && item.Group.GetRoot() == command.Group.GetRoot());
					if (!_device.IsClosed)
						changed = ReadItems(items.SelectMany(item => item.UnderlyingItems).Concat(command.UnderlyingItems), cancellationToken);
				}
			}
			finally
			{
				_reInitBusy = false;
				PostChanges(changed, new DeviceItemModel[] { command }, null);
			}
		}

		/// <summary>
		/// Makes the device enter its firmware update mode, in the background; <see cref="Dfu"/> tells the ID under
		/// which it then shows up. The device closes.
		/// </summary>
		/// <exception cref="InvalidOperationException">The model has no connected device or is closed.</exception>
		public void EnterDfuMode()
		{
			if (IsOffline || IsClosed)
				throw new InvalidOperationException();

			Enqueue(cancellationToken =>
			{
				var id = _device.EnterDfuMode(cancellationToken);
				Post(() =>
				{
					var handler = Dfu;
					if (handler != null)
						handler(this, new DeviceModelDfuEventArgs(id));
				});
			});
		}
	}
}
