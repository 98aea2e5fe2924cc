using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The values of the high level device items: reading, changing, committing and copying them.
	/// </summary>
	public abstract partial class DeviceModel
	{
		#region Helpers

		/// <summary>
		/// Gets every registered item of a model type.
		/// </summary>
		private static IEnumerable<DeviceItemModel> GetRegisteredItems(Type modelType)
		{
			return DeviceItemModel.GetRegisteredParameters(modelType).Cast<DeviceItemModel>()
				.Concat(DeviceItemModel.GetRegisteredCommands(modelType))
				.Concat(DeviceItemModel.GetRegisteredErrors(modelType))
				.Concat(DeviceItemModel.GetRegisteredEvents(modelType));
		}

		private IEnumerable<DeviceItemModel> RegisteredItems
		{
			get { return RegisteredParameters.Cast<DeviceItemModel>().Concat(RegisteredCommands).Concat(RegisteredErrors).Concat(RegisteredEvents); }
		}

		/// <summary>
		/// Compares two values of a device item; lists (records) are compared item by item.
		/// </summary>
		private static bool ValuesEqual(object x, object y)
		{
			if (Equals(x, y))
				return true;
			if (x is IEnumerable && y is IEnumerable && !(x is string))
				return ((IEnumerable)x).Cast<object>().SequenceEqual(((IEnumerable)y).Cast<object>());
			return false;
		}

		/// <summary>
		/// Determines whether every device item of an item has a value (device commands have none). Call under the lock.
		/// </summary>
		private bool HasValues(DeviceItemModel item)
		{
			if (item.UnderlyingItems.Length == 0)
				return item is DeviceParameterModel && _virtualValues.ContainsKey((DeviceParameterModel)item);
			return item.UnderlyingItems.All(i => i is DeviceCommand || _readCache.ContainsKey(i));
		}

		/// <summary>
		/// Gets the values of the device items of an item, with or without the uncommitted values. Call under the lock.
		/// </summary>
		private object[] GetValues(DeviceItemModel item, bool pending)
		{
			var values = new object[item.UnderlyingItems.Length];
			for (int i = 0; i < values.Length; i++)
			{
				object value;
				if (pending && _pending.TryGetValue(item.UnderlyingItems[i], out value))
					values[i] = value;
				else if (_readCache.TryGetValue(item.UnderlyingItems[i], out value))
					values[i] = value;
			}
			return values;
		}

		/// <summary>
		/// Gets the registered items that rest on any of the device items.
		/// </summary>
		private IList<DeviceItemModel> GetAffectedItems(IEnumerable<DeviceItem> deviceItems)
		{
			var set = new HashSet<DeviceItem>(deviceItems);
			if (set.Count == 0)
				return new List<DeviceItemModel>();
			return RegisteredItems.Where(item => item.UnderlyingItems.Any(set.Contains)).ToList();
		}

		/// <summary>
		/// Gets the device parameters that <see cref="Revert"/> restores: the writable, non-volatile device items of the
		/// parameters the user may write.
		/// </summary>
		private IEnumerable<DeviceParameter> GetRevertibleItems()
		{
			return RegisteredParameters.Where(p => !p.IsReadOnly && _accessLevel <= p.AccessLevelWrite)
				.SelectMany(p => p.UnderlyingItems).OfType<DeviceParameter>()
				.Where(p => !p.IsReadOnly && !p.IsVolatile && _accessLevel <= p.AccessLevelWrite).Distinct();
		}

		/// <summary>
		/// Stages the value of a device parameter; a value equal to the device's is no change. Call under the lock.
		/// </summary>
		private void Stage(DeviceItem item, object value)
		{
			object current;
			if (_readCache.TryGetValue(item, out current) && ValuesEqual(current, value))
				_pending.Remove(item);
			else
				_pending[item] = value;
		}

		/// <summary>
		/// Stages a value of a parameter and returns the device items it changed. Call under the lock.
		/// </summary>
		private IEnumerable<DeviceItem> StageParameter(DeviceParameterModel parameter, object value)
		{
			var values = GetValues(parameter, true);
			var changed = new List<DeviceItem>(parameter.UnderlyingItems);
			if (parameter.CanConvert(value, values) == null)
			{
				parameter.ConvertBack(value, values);
				_invalid.Remove(parameter);
				for (int i = 0; i < values.Length; i++)
				{
					var item = parameter.UnderlyingItems[i] as DeviceParameter;
					if (item != null && !item.IsReadOnly)
						Stage(item, values[i]);
				}
			}
			else
			{
				// The value is kept as entered and reported through IDataErrorInfo.
				_invalid[parameter] = value;
			}
			return changed;
		}

		#endregion

		#region Values

		/// <summary>
		/// Gets the value of a parameter: the value the user entered, if any; otherwise, the value of the device.
		/// </summary>
		/// <returns>The value, or <see langword="null"/> when it has not been read.</returns>
		public object GetParameter(DeviceParameterModel parameter)
		{
			if (parameter == null)
				throw new ArgumentNullException("parameter");

			object[] values;
			lock (_syncRoot)
			{
				object value;
				if (_invalid.TryGetValue(parameter, out value))
					return value;
				if (parameter.UnderlyingItems.Length == 0)
				{
					_virtualValues.TryGetValue(parameter, out value);
					return value;
				}
				if (!HasValues(parameter))
					return null;
				values = GetValues(parameter, true);
			}
			return parameter.Convert(values);
		}

		/// <summary>
		/// Sets the value of a parameter. The value is committed to the device by <see cref="CommitParameters"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The model is closed.</exception>
		public void SetParameter(DeviceParameterModel parameter, object value)
		{
			if (parameter == null)
				throw new ArgumentNullException("parameter");
			if (IsClosed)
				throw new InvalidOperationException();

			IList<DeviceItemModel> changed;
			lock (_syncRoot)
				changed = GetAffectedItems(StageParameter(parameter, value));
			if (!changed.Contains(parameter))
				changed.Add(parameter);
			OnItemsChanged(changed);
			OnStateChanged();
		}

		/// <summary>
		/// Sets the value of a parameter that has no device items (a value the model reads itself).
		/// </summary>
		protected void SetVirtualItem(DeviceParameterModel parameter, object value)
		{
			if (parameter == null)
				throw new ArgumentNullException("parameter");

			lock (_syncRoot)
				_virtualValues[parameter] = value;
			Post(() => OnItemsChanged(new DeviceItemModel[] { parameter }));
		}

		/// <summary>
		/// Gets the records of an error, an <see cref="IEnumerable{T}"/> of its item type.
		/// </summary>
		/// <returns>The records, or <see langword="null"/> when they have not been read.</returns>
		public object GetError(DeviceErrorModel error)
		{
			return GetRecords(error);
		}

		/// <summary>
		/// Gets the records of an event, an <see cref="IEnumerable{T}"/> of its item type.
		/// </summary>
		/// <returns>The records, or <see langword="null"/> when they have not been read.</returns>
		public object GetEvent(DeviceEventModel @event)
		{
			return GetRecords(@event);
		}

		private object GetRecords(DeviceItemModel item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			object[] values;
			lock (_syncRoot)
			{
				if (!HasValues(item))
					return null;
				values = GetValues(item, false);
			}
			return item.Convert(values);
		}

		/// <summary>
		/// Determines whether every device item of an item has been read.
		/// </summary>
		public bool IsInitialized(DeviceItemModel item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			lock (_syncRoot)
				return HasValues(item);
		}

		/// <summary>
		/// Determines whether an item can be used with the current values.
		/// </summary>
		public bool IsEnabled(DeviceItemModel item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			object[] values;
			lock (_syncRoot)
			{
				if (!HasValues(item))
					return false;
				values = GetValues(item, true);
			}
			return item.IsEnabled(values);
		}

		/// <summary>
		/// Determines whether an item is shown at the current view level and with the current values.
		/// </summary>
		public bool IsVisible(DeviceItemModel item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			// A command has only a write level; the other items are shown at their read level.
			var level = item is DeviceCommandModel ? item.AccessLevelWrite : item.AccessLevelRead;
			if (level == AccessLevel.None || _viewLevel > level)
				return false;
			if (!item.HasVisibleCallback)
				return true;

			object[] values;
			lock (_syncRoot)
			{
				if (!HasValues(item))
					return false;
				values = GetValues(item, true);
			}
			return item.IsVisible(values);
		}

		/// <summary>
		/// Determines whether every value the user entered can be committed.
		/// </summary>
		public bool IsValid()
		{
			lock (_syncRoot)
			{
				if (_invalid.Count > 0)
					return false;
				return !RegisteredParameters.Any(p => p.UnderlyingItems.Any(_pending.ContainsKey) && HasValues(p) && !p.IsValid(GetValues(p, true)));
			}
		}

		string IDataErrorInfo.Error
		{
			get { return null; }
		}

		string IDataErrorInfo.this[string columnName]
		{
			get
			{
				var parameter = RegisteredParameters.FirstOrDefault(p => p.Name == columnName);
				if (parameter == null)
					return null;

				lock (_syncRoot)
				{
					object value;
					if (_invalid.TryGetValue(parameter, out value))
						return parameter.CanConvert(value, GetValues(parameter, true));
					if (!HasValues(parameter))
						return null;
					return parameter.Validate(GetValues(parameter, true));
				}
			}
		}

		#endregion

		#region Application type

		/// <summary>
		/// Gets the application type of the device, or <see langword="null"/> when the model has none or it was not read.
		/// </summary>
		internal virtual object GetApplicationType()
		{
			var parameter = DeviceItemModel.GetRegisteredApplicationTypeParameter(GetType());
			if (parameter == null || !IsInitialized(parameter))
				return null;
			return GetParameter(parameter);
		}

		/// <summary>
		/// Sets the application type of the device by executing its application type command.
		/// </summary>
		/// <exception cref="NotSupportedException">The model has no application type command.</exception>
		internal void SetApplicationType(object applicationType)
		{
			if (applicationType == null || Equals(applicationType, GetApplicationType()))
				return;

			var command = DeviceItemModel.GetRegisteredApplicationTypeCommand(GetType());
			if (command == null)
				throw new NotSupportedException();
			ExecuteCommand(command, applicationType);
		}

		#endregion

		#region Commit, cancel, revert, copy

		/// <summary>
		/// Commits the changed values: a connected device is written in the background (see <see cref="IsCommitBusy"/>);
		/// the values of a file are taken at once.
		/// </summary>
		/// <exception cref="InvalidOperationException">The model is closed or a commit is running.</exception>
		public void CommitParameters()
		{
			if (IsClosed || _commitBusy)
				throw new InvalidOperationException();

			if (IsOffline)
			{
				IList<DeviceItemModel> changed;
				lock (_syncRoot)
				{
					foreach (var entry in _pending)
						_readCache[entry.Key] = entry.Value;
					changed = GetAffectedItems(_pending.Keys);
					_pending.Clear();
					_lastCommitFailed = false;
				}
				OnItemsChanged(changed);
				OnStateChanged();
				return;
			}

			List<KeyValuePair<DeviceItem, object>> values;
			bool config;
			lock (_syncRoot)
			{
				// Written in the order of the device's addresses.
				values = _pending.OrderBy(entry => entry.Key.Index).ThenBy(entry => entry.Key.SubIndex).ToList();
				config = _config;
				_commitBusy = true;
			}
			OnStateChanged();
			Enqueue(cancellationToken => Commit(values, config, cancellationToken));
		}

		/// <summary>
		/// Drops the values the user changed.
		/// </summary>
		public void CancelParameters()
		{
			IList<DeviceItemModel> changed;
			lock (_syncRoot)
			{
				changed = GetAffectedItems(_pending.Keys.Concat(_invalid.Keys.SelectMany(p => p.UnderlyingItems)));
				foreach (var parameter in _invalid.Keys.Where(p => !changed.Contains(p)))
					changed.Add(parameter);
				_pending.Clear();
				_invalid.Clear();
				_config = false;
				ParameterSource = null;
			}
			OnItemsChanged(changed);
			OnStateChanged();
		}

		/// <summary>
		/// Stages the values the parameters had when the device was connected; <see cref="CommitParameters"/> writes them.
		/// </summary>
		public void Revert()
		{
			IList<DeviceItemModel> changed;
			lock (_syncRoot)
			{
				var items = _pending.Keys.Concat(_invalid.Keys.SelectMany(p => p.UnderlyingItems)).ToList();
				_pending.Clear();
				_invalid.Clear();
				foreach (var item in GetRevertibleItems())
				{
					object initial, current;
					if (_connectCache.TryGetValue(item, out initial) && _readCache.TryGetValue(item, out current) && !ValuesEqual(initial, current))
					{
						_pending[item] = initial;
						items.Add(item);
					}
				}
				changed = GetAffectedItems(items);
			}
			OnItemsChanged(changed);
			OnStateChanged();
		}

		/// <summary>
		/// Clears the state of the last commit.
		/// </summary>
		public void Reset()
		{
			lock (_syncRoot)
			{
				_lastCommitFailed = false;
				_config = false;
				ParameterSource = null;
			}
			OnStateChanged();
		}

		/// <summary>
		/// Stages the values of the writable parameters of another model (of the same device type) that differ from the
		/// values of this one.
		/// </summary>
		/// <param name="source">The model to copy from.</param>
		/// <param name="config"><see langword="true"/> when the values are a parameter set, which the commit makes the device's configuration.</param>
		/// <param name="parameterSource">The name of the parameter set, if any; otherwise, <see langword="null"/>.</param>
		/// <returns><see langword="false"/> when some changed parameters are hidden at the current view level; otherwise, <see langword="true"/>.</returns>
		public bool CopyFrom(DeviceModel source, bool config, string parameterSource)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			var changed = new List<DeviceItemModel>();
			var staged = new List<DeviceParameterModel>();
			foreach (var parameter in RegisteredParameters.Where(p => !p.IsReadOnly && p.UnderlyingItems.Length > 0 && _accessLevel <= p.AccessLevelWrite))
			{
				var sourceParameter = source.RegisteredParameters.FirstOrDefault(p => p.Name == parameter.Name);
				if (sourceParameter == null || sourceParameter.IsReadOnly || !source.IsInitialized(sourceParameter))
					continue;

				var value = source.GetParameter(sourceParameter);
				if (ValuesEqual(value, GetParameter(parameter)))
					continue;

				lock (_syncRoot)
					changed.AddRange(GetAffectedItems(StageParameter(parameter, value)));
				staged.Add(parameter);
			}
			lock (_syncRoot)
			{
				_config = config;
				ParameterSource = parameterSource;
			}
			OnItemsChanged(changed.Distinct().ToList());
			OnStateChanged();
			return staged.All(IsVisible);
		}

		#endregion
	}
}
