/*
 * Creates DeviceViewModel instances in three ways: by cloning through an in-memory save and
 * reload, by opening a stored file, and by creating a new numbered log file. Stored files are
 * either the custom XML data part inside a .docx or .xlsx package, or the raw file kept open as
 * the storage stream. Every instance starts in the private constructor, which sets up the sorted
 * item view, and ends in Init, which subscribes to model events. The nested TextReportFormatter
 * walks the item tree from FillReport and turns groups and parameters into headers, tables and
 * rows. A concrete formatter writes those through abstract methods for its own body and table
 * types.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using DocumentFormat.OpenXml.Packaging;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.Windows.Controls;

namespace Zalrelio.RALVEREL.ViewModels
{
	/// <summary>
	/// Represents a device.
	/// </summary>
	public sealed partial class DeviceViewModel : ClosableViewModel
	{
		/// <summary>
		/// Returns a copy of the current object.
		/// </summary>
		/// <param name="initialValues">if <c>true</c>, the copy will have its initial values.</param>
		/// <param name="finalValues">if <c>true</c>, the copy will have its final values.</param>
		/// <returns>
		/// A copy of the current object.
		/// </returns>
		/// <exception cref="ArgumentException">The values of <paramref name="initialValues"/> and
		/// <paramref name="finalValues"/> are <c>false</c>.</exception>
		internal DeviceViewModel Clone(bool initialValues, bool finalValues)
		{
			// At least one of the two value sets must be requested; asking for neither throws.
			if (!initialValues && !finalValues)
				throw new ArgumentException();

			// The model is copied by saving it to memory and reading it back, so the clone shares
			// no model object with this instance.
			var stream = new MemoryStream();
			_deviceModel.Save(stream, !IsConfiguration);
			// GetBuffer returns the whole internal array, which can be larger than the written
			// data. The wrapper is limited to Length bytes, is not writable and starts at position
			// 0, so FromStream reads exactly what was saved.
			stream = new MemoryStream(stream.GetBuffer(), 0, (int)stream.Length, false);
			var deviceModel = DeviceModel.FromStream(stream, initialValues, finalValues);
			deviceModel.ViewLevel = _deviceModel.ViewLevel;
			// The in-memory stream becomes the clone's storage stream. The clone keeps this
			// storage name unless it holds final values and this device is not offline, in which
			// case the name is null.
			return new DeviceViewModel(deviceModel, stream, finalValues && !IsOffline ? null : _storageName, _isConfiguration);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceViewModel"/>
		/// class from the specified <paramref name="fileName"/>.
		/// </summary>
		/// <param name="fileName">The path to a configuration or log file.</param>
		/// <returns>A new instance of the <see cref="DeviceViewModel"/> class.</returns>
		internal static DeviceViewModel FromFile(string fileName)
		{
			if (fileName == null)
				throw new ArgumentNullException("fileName");

			// The extension picks the format, and the full path serves both for opening and as the
			// stored name.
			var ext = Path.GetExtension(fileName);
			var fullName = Path.GetFullPath(fileName);

			Stream stream = null;
			try
			{
				CustomXmlPart dataStore;
				// For a Word package, the data is the custom XML part whose data store item id
				// matches ooxmlDataStoreItemId, compared case-insensitively. The null-conditionals
				// skip parts that have no properties part. If no part matches, control falls
				// through to the raw-file branch below.
				if (".docx".Equals(ext, StringComparison.OrdinalIgnoreCase))
				{
					using (var document = WordprocessingDocument.Open(fullName, false))
					{
						dataStore = document.MainDocumentPart.CustomXmlParts.FirstOrDefault(
							p => ooxmlDataStoreItemId.Equals(p.CustomXmlPropertiesPart?.DataStoreItem?.ItemId,
							StringComparison.OrdinalIgnoreCase)
						);
						if (dataStore != null)
						{
							using (stream = dataStore.GetStream(FileMode.Open, FileAccess.Read))
							{
								// The part stream is disposed once the model is read, so the view
								// model gets no storage stream and is never treated as a
								// configuration.
								return new DeviceViewModel(DeviceModel.FromStream(stream), null, fullName, false);
							}
						}
					}
				}
				// Same lookup as for Word, but in the workbook part of a spreadsheet package.
				if (".xlsx".Equals(ext, StringComparison.OrdinalIgnoreCase))
				{
					using (var document = SpreadsheetDocument.Open(fullName, false))
					{
						dataStore = document.WorkbookPart.CustomXmlParts.FirstOrDefault(
							p => ooxmlDataStoreItemId.Equals(p.CustomXmlPropertiesPart?.DataStoreItem?.ItemId,
							StringComparison.OrdinalIgnoreCase)
						);
						if (dataStore != null)
						{
							using (stream = dataStore.GetStream(FileMode.Open, FileAccess.Read))
							{
								return new DeviceViewModel(DeviceModel.FromStream(stream), null, fullName, false);
							}
						}
					}
				}

				try
				{
					// The file is opened read/write when possible, letting others only read it. If
					// that fails, it is opened read-only and others may still write, so the file
					// can be opened while another process holds it for writing. The stream stays
					// open as the storage stream.
					stream = new FileStream(fullName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
				}
				catch
				{
					stream = new FileStream(fullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				var deviceModel = DeviceModel.FromStream(stream);
				// Only the ".ralverel-par" extension marks a configuration; any other raw file
				// counts as a log.
				var isConfiguration = ".ralverel-par".Equals(ext, StringComparison.OrdinalIgnoreCase);
				return new DeviceViewModel(deviceModel, stream, fullName, isConfiguration);
			}
			catch (Exception ex)
			{
				// Any failure is traced as error 7 with the path and message. The stream is
				// disposed only if it was assigned, and the original exception is rethrown.
				TraceSources.RALVEREL.TraceEvent(TraceEventType.Error, 7,
					Resources.Trace_OpenFailed, fullName, ex.Message);
				stream?.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Must run after the storage fields are set, because it is called last in both
		/// public-facing constructors. Each handler is also called once by hand with a null sender,
		/// so the view reflects the current state without waiting for the first event.
		/// </summary>
		private void Init()
		{
			// A closed model gets no state or item change handlers. The view-level handler is
			// attached in every case.
			if (!IsClosed)
			{
				_deviceModel.StateChanged += DeviceModel_StateChanged;
				DeviceModel_StateChanged(null, EventArgs.Empty);

				_deviceModel.ParameterChanged += DeviceModel_ItemChanged;
				_deviceModel.CommandChanged += DeviceModel_ItemChanged;
				_deviceModel.ErrorChanged += DeviceModel_ItemChanged;
				_deviceModel.EventChanged += DeviceModel_ItemChanged;
			}

			_deviceModel.ViewLevelChanged += DeviceModel_ViewLevelChanged;
			DeviceModel_ViewLevelChanged(null, EventArgs.Empty);

			// ActiveGroup follows the current item of the sorted view. MoveCurrentToFirst then
			// makes the first group, if any, the active one.
			_itemsView.CurrentChanged += (sender, e) => ActiveGroup = _itemsView.CurrentItem as DeviceItemGroupRootViewModel;
			_itemsView.MoveCurrentToFirst();
		}

		/// <summary>
		/// Shared setup only; it does not call Init, so every caller must do that once its own
		/// fields are set.
		/// </summary>
		private DeviceViewModel(DeviceModel deviceModel)
		{
			if (deviceModel == null)
				throw new ArgumentNullException("deviceModel");

			_deviceModel = deviceModel;
			_items = new ObservableCollection<DeviceItemGroupRootViewModel>();
			_readOnlyItems = new ReadOnlyObservableCollection<DeviceItemGroupRootViewModel>(_items);
			// The view is built on the read-only wrapper and sorts by DisplayIndex, with
			// DisplayName breaking ties.
			_itemsView = CollectionViewSource.GetDefaultView(_readOnlyItems);
			_itemsView.SortDescriptions.Add(new SortDescription("DisplayIndex", ListSortDirection.Ascending));
			_itemsView.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));

			DisplayName = (string)new DeviceTypeToDisplayNameConverter().Convert(
				_deviceModel.DeviceType, typeof(string), "Type",
				CultureInfo.CurrentCulture);
			// The port name is only the default description; the storage constructor replaces it
			// with the file name.
			Description = _deviceModel.PortName;
		}

		private DeviceViewModel(DeviceModel deviceModel, Stream stream, string name, bool isConfiguration)
			: this(deviceModel)
		{
			Description = name;

			_fromStorage = true;
			_stored = true;
			_storageStream = stream;
			_storageName = name;
			_isConfiguration = isConfiguration;

			// The model stays open only for a configuration that can be saved; logs and other
			// stored files are closed right away. This check runs after the storage fields are
			// assigned.
			if (!CanSave || !IsConfiguration)
				_deviceModel.Close();

			Init();
		}

		/// <summary>
		/// Creates the log file that a live device writes to. Any failure leaves the view model
		/// without a storage stream, so _storageName is null.
		/// </summary>
		internal DeviceViewModel(DeviceModel deviceModel, string fileName)
			: this(deviceModel)
		{
			FileStream storageStream = null;
			try
			{
				string dir = null;
				if (!string.IsNullOrEmpty(fileName))
				{
					// Keeps the directory part including its trailing separator, e.g.
					// "C:\logs\a.ralverel-log" gives "C:\logs\"; a bare file name gives an empty
					// string and falls back to the documents folder.
					dir = fileName.Substring(0, fileName.Length - Path.GetFileName(fileName).Length);
				}
				if (string.IsNullOrEmpty(dir))
				{
					dir = App.DocumentsFolder;
				}
				// An explicit file name may replace an existing file, while a generated name never
				// does.
				bool overwrite = true;
				if (!string.IsNullOrEmpty(fileName))
				{
					// The extension is stripped only when it is already ".ralverel-log", so it is
					// not doubled; any other extension stays part of the base name.
					if (string.Compare(Path.GetExtension(fileName), ".ralverel-log", StringComparison.OrdinalIgnoreCase) == 0)
					{
						fileName = Path.GetFileNameWithoutExtension(fileName);
					}
					else
					{
						fileName = Path.GetFileName(fileName);
					}
				}
				if (string.IsNullOrEmpty(fileName))
				{
					// With no usable name, the connect time gives a name like "yyyyMMdd HHmmss".
					// Turning off overwrite makes an existing file push the loop on to numbered
					// names.
					fileName = _deviceModel.ConnectTime.ToString(@"yyyyMMdd HHmmss");
					overwrite = false;
				}
				string path = Path.Combine(dir, fileName + ".ralverel-log");

				int uniqueNumber = 2;
				do
				{
					// The non-short-circuit "|" evaluates both sides. With overwrite,
					// FileMode.Create truncates any existing file; without it, CreateNew fails if
					// the file exists.
					if (!File.Exists(path) | overwrite)
					{
						try
						{
							storageStream = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew,
								FileAccess.ReadWrite, FileShare.Read);
						}
						catch (IOException)
						{
							// An IOException is retried with the next number only if the file now
							// exists and overwrite is off, for example when another process
							// created it in between. Any other case rethrows to the outer catch.
							storageStream = null;
							if (!File.Exists(path) | overwrite)
							{
								throw;
							}
						}
					}
					// The next candidate is "name (2).ralverel-log", then "(3)" and so on; it is
					// only used if the loop runs again because no stream was opened.
					path = Path.Combine(dir, fileName + " (" + uniqueNumber + ").ralverel-log");
					uniqueNumber++;
				} while (storageStream == null);
			}
			catch (Exception ex)
			{
				// Failures are traced as warning 8 and swallowed, so construction still completes,
				// just without storage.
				TraceSources.RALVEREL.TraceEvent(TraceEventType.Warning, 8,
						Resources.Trace_CreateFileFailed, _deviceModel.DeviceType,
						_deviceModel.PortName, ex.Message);
			}

			_fromStorage = false;
			_stored = false;
			_storageStream = storageStream;
			_storageName = storageStream?.Name;

			Init();
		}

		/// <summary>
		/// Base for report formatters; it only holds the view model being reported.
		/// </summary>
		private abstract class ReportFormatter
		{
			private readonly DeviceViewModel deviceViewModel;

			protected DeviceViewModel DeviceViewModel
			{
				get { return deviceViewModel; }
			}

			internal ReportFormatter(DeviceViewModel deviceViewModel)
			{
				this.deviceViewModel = deviceViewModel;
			}
		}

		/// <summary>
		/// TTable must be a reference type because null marks "no table open yet". Callers then
		/// know when to start a new table.
		/// </summary>
		private abstract class TextReportFormatter<TBody, TTable> : ReportFormatter
			where TTable : class
		{
			private readonly Size pageSize;
			private readonly Thickness pageMargin;
			private readonly double defaultFontSize;

			protected Size PageSize { get { return pageSize; } }
			protected Thickness PageMargin { get { return pageMargin; } }
			protected double DefaultFontSize { get { return defaultFontSize; } }

			/// <summary>
			/// Writes one row for a parameter view model; all other item kinds are ignored. The
			/// closed generic type is built from the item's ItemType so Value, HasSuffix and Suffix
			/// can be read by reflection.
			/// </summary>
			private void ProcessItem(
				DeviceItemGroupViewModel gvm,
				DeviceItemItemViewModel ivm,
				bool banded,
				TTable table
			)
			{
				if (!ivm.GetType().IsGenericType ||
					!typeof(DeviceParameterViewModel<>).IsAssignableFrom(ivm.GetType().GetGenericTypeDefinition()))
					return;

				var type = typeof(DeviceParameterViewModel<>).MakeGenericType(ivm.Item.ItemType);
				string title = ivm.DisplayName;
				// A colon is added once, e.g. "Voltage" becomes "Voltage:", while "Voltage:" stays
				// unchanged.
				if (!string.IsNullOrEmpty(title) && !title.EndsWith(":"))
					title += ":";

				string value = null;
				if (ivm.IsInitialized)
				{
					try
					{
						object tmpValue = type.GetProperty("Value").GetValue(ivm, null);
						if (tmpValue is DateTimeOffset)
						{
							value = new DateTimeOffsetToStringConverter()
							{
								Format = "g",
								UnsetValue = DateTimeOffset.MinValue
							}.Convert(tmpValue, typeof(string), null, CultureInfo.CurrentCulture) as string;
						}
						else if (tmpValue is TimeSpan)
						{
							// Times under the Info and TotalCounters roots use an hours format;
							// all other times use minutes and seconds.
							value = new TimeSpanToStringConverter()
							{
								Format = gvm.Group.GetRoot().Name == "Info" ||
									gvm.Group.GetRoot().Name == "TotalCounters"
									? @"hhh\:mm\:ss" : @"mmm\:ss",
								UnsetValue = TimeSpan.MinValue
							}.Convert(tmpValue, typeof(string), null, CultureInfo.CurrentCulture) as string;
						}
						else if (tmpValue is bool)
						{
							// Booleans are shown as the Unicode ballot box characters, checked or
							// unchecked.
							value = (bool)tmpValue ? "\u2611" : "\u2610";
						}
						else if (ivm.Item.ItemType.IsEnum)
						{
							value = new EnumToDisplayNameConverter().Convert(
								tmpValue, typeof(string), null,
								CultureInfo.CurrentCulture) as string;
						}
						else
						{
							value = tmpValue.ToString();
						}
					}
					catch
					{
						// The exception can be ignored (but should not occur for the start state).
					}
				}

				// The suffix is read separately, so a failure here leaves it null without losing
				// the value.
				string suffix = null;
				try
				{
					if ((bool)type.GetProperty("HasSuffix").GetValue(ivm, null))
					{
						suffix = (string)type.GetProperty("Suffix").GetValue(ivm, null);
					}
				}
				catch
				{
					// The exception can be ignored (but should not occur for the start state).
				}

				// An uninitialized parameter, or one whose value could not be read, is shown as
				// "-". Whether the row is enabled comes from the device for this item.
				AddItemTableRow(title, value ?? "-", suffix, ivm.Device.IsEnabled(ivm.Item), banded, table);
			}

			protected abstract void AddHeader(string title, int level, TBody body);
			protected abstract TTable AddHistoryItemTable(bool banded, TBody body);
			protected abstract TTable AddTotalCountersItemTable(bool banded, TBody body);
			protected abstract TTable AddItemTable(bool banded, TBody body);
			protected abstract void AddHistoryItemTableRow(
				string start,
				string end,
				string description,
				bool merge,
				bool isEnabled,
				bool banded,
				TTable table
			);
			protected abstract void AddTotalCountersItemTableRow(
				string title,
				IDictionary<int, string> values,
				bool isEnabled,
				bool banded,
				TTable table
			);
			protected abstract void AddItemTableRow(
				string title,
				string value,
				string suffix,
				bool isEnabled,
				bool banded,
				TTable table
			);

			/// <summary>
			/// Handles only error and event view models that are not excluded. The history group
			/// gets no header of its own; each item gets a header at this level and a separate
			/// non-banded table.
			/// </summary>
			private void ProcessHistoryGroup(
				DeviceItemGroupViewModel gvm,
				int level,
				TBody body
			)
			{
				var absoluteConverter = new DateTimeOffsetToStringConverter()
				{
					Format = "G",
					UnsetValue = DateTimeOffset.MinValue
				};
				var relativeConverter = new TimeSpanToStringConverter()
				{
					Format = @"hhh\:mm\:ss",
					UnsetValue = TimeSpan.MinValue
				};

				// Error and event view models are matched by their generic definition, so any
				// record type passes the filter.
				foreach (var item in from vm in CollectionViewSource.GetDefaultView(gvm.Items).Cast<DeviceItemViewModel>()
									 where !vm.ExcludeReport && (
									 (vm.GetType().IsGenericType && typeof(DeviceErrorViewModel<>).IsAssignableFrom(
									vm.GetType().GetGenericTypeDefinition()))
									 ||
									 (vm.GetType().IsGenericType && typeof(DeviceEventViewModel<>).IsAssignableFrom(
									vm.GetType().GetGenericTypeDefinition()))
									)
									 select vm)
				{
					AddHeader(item.DisplayName, level, body);

					var itemTable = AddHistoryItemTable(false, body);
					// For absolute errors, the start and end use the full "G" date and time
					// format, and the Count goes in the description column.
					if (item is DeviceErrorViewModel<DeviceAbsoluteErrorRecord> absoluteErrors)
					{
						foreach (var model in absoluteErrors.Items)
						{
							AddHistoryItemTableRow(
								absoluteConverter.Convert(model.StartTime, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								absoluteConverter.Convert(model.EndTime, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								model.Count.ToString(),
								false,
								item.IsInitialized,
								false,
								itemTable
							);
						}
						// An empty list still gets one "-" row, so the table is never left without
						// rows.
						if (absoluteErrors.Items.Count == 0)
						{
							AddHistoryItemTableRow("-", null, null, false, item.IsInitialized, false, itemTable);
						}
					}
					else if (item is DeviceErrorViewModel<DeviceRelativeErrorRecord> relativeErrors)
					{
						foreach (var model in relativeErrors.Items)
						{
							AddHistoryItemTableRow(
								relativeConverter.Convert(model.StartTime, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								relativeConverter.Convert(model.EndTime, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								model.Count.ToString(),
								false,
								item.IsInitialized,
								false,
								itemTable
							);
						}
						if (relativeErrors.Items.Count == 0)
						{
							AddHistoryItemTableRow("-", null, null, false, item.IsInitialized, false, itemTable);
						}
					}
					else if (item is DeviceEventViewModel<DeviceAbsoluteEventRecord> absoluteEvents)
					{
						// An event has a single time, so the end column is null and the
						// description column holds the event text.
						foreach (var model in absoluteEvents.Items)
						{
							AddHistoryItemTableRow(
								absoluteConverter.Convert(model.Time, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								null,
								model.Description,
								false,
								item.IsInitialized,
								false,
								itemTable
							);
						}
						if (absoluteEvents.Items.Count == 0)
						{
							AddHistoryItemTableRow("-", null, null, false, item.IsInitialized, false, itemTable);
						}
					}
					else if (item is DeviceEventViewModel<DeviceRelativeEventRecord> relativeEvents)
					{
						// For relative records, times are elapsed spans in the hours format rather
						// than dates.
						foreach (var model in relativeEvents.Items)
						{
							AddHistoryItemTableRow(
								relativeConverter.Convert(model.Time, typeof(string), null, CultureInfo.CurrentCulture) as string ?? "-",
								null,
								model.Description,
								false,
								item.IsInitialized,
								false,
								itemTable
							);
						}
						if (relativeEvents.Items.Count == 0)
						{
							AddHistoryItemTableRow("-", null, null, false, item.IsInitialized, false, itemTable);
						}
					}
					else
					{
						// Any other record type is read by reflection on the closed error or event
						// type that matched the filter.
						Type vmType;
						if (typeof(DeviceErrorViewModel<>).IsAssignableFrom(item.GetType().GetGenericTypeDefinition()))
						{
							vmType = typeof(DeviceErrorViewModel<>).MakeGenericType(((DeviceItemItemViewModel)item).Item.ItemType);
						}
						else
						{
							vmType = typeof(DeviceEventViewModel<>).MakeGenericType(((DeviceItemItemViewModel)item).Item.ItemType);
						}
						System.Collections.IEnumerable list = (System.Collections.IEnumerable)vmType.GetProperty("Items").GetValue(item, null);
						bool none = true;
						foreach (object model in list)
						{
							// Unknown records are written as their ToString text in a merged row,
							// since there are no separate columns for them.
							AddHistoryItemTableRow(model.ToString(), null, null, true, item.IsInitialized, false, itemTable);
							none = false;
						}
						if (none)
						{
							AddHistoryItemTableRow("-", null, null, false, item.IsInitialized, false, itemTable);
						}
					}
				}
			}

			/// <summary>
			/// Writes the group header and one non-banded table. Subgroups do not recurse; each
			/// becomes a single row from its first boolean parameter.
			/// </summary>
			private void ProcessOperatingModeGroup(
				DeviceItemGroupViewModel gvm,
				int level,
				TBody body
			)
			{
				AddHeader(gvm.DisplayName, level, body);
				var itemTable = AddItemTable(false, body);

				foreach (var item in
					from vm in CollectionViewSource.GetDefaultView(gvm.Items).Cast<DeviceItemViewModel>()
					where !vm.ExcludeReport
					select vm)
				{
					if (item is DeviceItemGroupViewModel group)
					{
						// The first boolean parameter is taken in the collection's own order,
						// without the default view or the ExcludeReport filter. A subgroup that
						// has none produces no row.
						var parameter = group.Items.OfType<DeviceParameterViewModel<bool>>().FirstOrDefault();
						if (parameter != null)
						{
							string title = group.DisplayName;

							if (!string.IsNullOrEmpty(title) && !title.EndsWith(":"))
								title += ":";

							string value = null;
							if (parameter.IsInitialized)
								value = parameter.Value ? "\u2611" : "\u2610";

							AddItemTableRow(title, value ?? "-", null, parameter.Device.IsEnabled(parameter.Item), false, itemTable);
						}
					}
					else if (item is DeviceItemItemViewModel ivm)
						ProcessItem(gvm, ivm, false, itemTable);
				}
			}

			/// <summary>
			/// Switches between a counters table, with one row per subgroup, and a plain item
			/// table, with one row per parameter. Each switch closes the other kind, so the next
			/// run of that kind starts a new banded table.
			/// </summary>
			private void ProcessTotalCountersGroup(
				DeviceItemGroupViewModel gvm,
				int level,
				TBody body
			)
			{
				var dateTimeOffsetToStringConverter = new DateTimeOffsetToStringConverter()
				{
					Format = "g",
					UnsetValue = DateTimeOffset.MinValue
				};
				var timeSpanToStringConverter = new TimeSpanToStringConverter()
				{
					Format = @"hhh\:mm\:ss",
					UnsetValue = TimeSpan.MinValue
				};

				var enumToDisplayNameConverter = new EnumToDisplayNameConverter();

				AddHeader(gvm.DisplayName, level, body);

#pragma warning disable IDE0034 // Simplify 'default' expression
				TTable countersTable = default(TTable);
				TTable itemTable = default(TTable);
#pragma warning restore IDE0034 // Simplify 'default' expression
				foreach (var item in
					from vm in CollectionViewSource.GetDefaultView(gvm.Items).Cast<DeviceItemViewModel>()
					where !vm.ExcludeReport
					select vm)
				{
					if (item is DeviceItemGroupViewModel group)
					{
						// Setting the table to null makes any later plain item open a new item
						// table after these counter rows.
						if (itemTable != null)
							itemTable = default(TTable);
						if (countersTable == null)
						{
							// The first subgroup of each run provides the column headings, which
							// are its children's display names keyed by DisplayIndex. ToDictionary
							// throws if two children share a DisplayIndex.
							countersTable = AddTotalCountersItemTable(true, body);
							AddTotalCountersItemTableRow(
								null,
								CollectionViewSource.GetDefaultView(group.Items)
									.Cast<DeviceItemViewModel>()
									.ToDictionary(k => k.DisplayIndex, v => v.DisplayName),
								true,
								true,
								countersTable
							);
						}
						// Each subgroup row holds its parameter values keyed by DisplayIndex, so
						// they line up with the heading row. Commands and non-parameter items are
						// left out.
						AddTotalCountersItemTableRow(
							group.DisplayName,
							CollectionViewSource.GetDefaultView(group.Items).OfType<DeviceItemItemViewModel>()
								.Where(ivm =>
									!(ivm is DeviceCommandViewModel) &&
									ivm.GetType().IsGenericType &&
									typeof(DeviceParameterViewModel<>).IsAssignableFrom(ivm.GetType().GetGenericTypeDefinition()))
								.ToDictionary(k => k.DisplayIndex, v =>
									{
										var type = typeof(DeviceParameterViewModel<>).MakeGenericType(v.Item.ItemType);
										string value = null;
										if (v.IsInitialized)
										{
											try
											{
												object tmpValue = type.GetProperty("Value").GetValue(v, null);
												if (tmpValue is DateTimeOffset)
												{
													value = dateTimeOffsetToStringConverter.Convert(
														tmpValue, typeof(string),
														null, CultureInfo.CurrentCulture) as string;
												}
												else if (tmpValue is TimeSpan)
												{
													value = timeSpanToStringConverter.Convert(
														tmpValue, typeof(string),
														null, CultureInfo.CurrentCulture) as string;
												}
												else if (v.Item.ItemType.IsEnum)
												{
													value = enumToDisplayNameConverter.Convert(
														tmpValue, typeof(string), null,
														CultureInfo.CurrentCulture) as string;
												}
												else
												{
													// Unlike ProcessItem, booleans have no special case
													// here and are shown through ToString.
													value = tmpValue.ToString();
												}
											}
											catch
											{
												// The exception can be ignored (but should not occur for the start state).
											}
										}
										return value ?? "-";
									}
								),
							group.IsInitialized,
							true,
							countersTable
						);
					}
					else if (item is DeviceItemItemViewModel ivm)
					{
						if (countersTable != null)
							countersTable = default(TTable);
						if (itemTable == null)
							itemTable = AddItemTable(true, body);
						ProcessItem(gvm, ivm, true, itemTable);
					}
				}
			}

			/// <summary>
			/// Writes the group header, then its items and subgroups in order, starting at level 0
			/// from FillReport. Subgroups go one level deeper.
			/// </summary>
			private void ProcessGroup(
				DeviceItemGroupViewModel gvm,
				int level,
				TBody body
			)
			{
				ICollectionView sortedItems;
				if (gvm is DeviceItemGroupRootViewModel)
				{
					// For root groups, sorting on IsGroup ascending puts plain items (false)
					// before subgroups, then orders by DisplayIndex and DisplayName. Other groups
					// keep their default view's order.
					sortedItems = new CollectionViewSource() { Source = gvm.Items,
						SortDescriptions = {
							new SortDescription(nameof(DeviceItemItemViewModel.IsGroup), ListSortDirection.Ascending),
							new SortDescription(nameof(DeviceItemItemViewModel.DisplayIndex), ListSortDirection.Ascending),
							new SortDescription(nameof(DeviceItemItemViewModel.DisplayName), ListSortDirection.Ascending),
						}}.View;
				}
				else
				{
					sortedItems = CollectionViewSource.GetDefaultView(gvm.Items);
				}

				AddHeader(gvm.DisplayName, level, body);

#pragma warning disable IDE0034 // Simplify 'default' expression
				TTable props = default(TTable);
#pragma warning restore IDE0034 // Simplify 'default' expression

				foreach (var item in
					from vm in sortedItems.Cast<DeviceItemViewModel>()
					where !vm.ExcludeReport
					select vm)
				{
					if (item is DeviceItemGroupViewModel group)
					{
						// A subgroup closes the current table, so items that follow it start a new
						// one under their own position.
						if (props != null)
							props = default(TTable);
						// This check uses the parent's root, not the subgroup's. So every subgroup
						// anywhere under TotalCounters is handled as a counters group.
						if (gvm.Group.GetRoot().Name == "TotalCounters")
							ProcessTotalCountersGroup(group, level + 1, body);
						else if (group.Group.Name == "DiagnosisOperatingMode" ||
							group.Group.Name == "DiagnosisOutputControl")
							ProcessOperatingModeGroup(group, level + 1, body);
						else if (group.Group.Name == "HistoryData" ||
							group.Group.Name == "HistoryDataRelative")
							ProcessHistoryGroup(group, level + 1, body);
						else
							ProcessGroup(group, level + 1, body);
					}
					else if (item is DeviceItemItemViewModel ivm)
					{
						// Plain items in a row share one table, which is opened by the first of
						// them.
						if (props == null)
							props = AddItemTable(false, body);
						ProcessItem(gvm, ivm, false, props);
					}
				}
			}

			/// <summary>
			/// Writes a level-0 section with nine fixed rows, each marked enabled and not banded.
			/// </summary>
			private void ProcessServiceInfo(
				DeviceServiceInfoModel serviceInfo,
				TBody body
			)
			{

				var dateTimeOffsetToStringConverter = new DateTimeOffsetToStringConverter()
				{
					Format = "d",
					UnsetValue = DateTimeOffset.MinValue
				};
				AddHeader(Resources.ConnectWizardServiceInfoPage_DisplayName, 0, body);

				TTable props = AddItemTable(false, body);

				AddItemTableRow(Resources.ServiceInfo_MechanicName, serviceInfo.MechanicName,
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_Country, serviceInfo.Country?.DisplayName,
					null, true, false, props);

				// The date comes from the device's connect time in short date format ("d"), not
				// from the service info.
				AddItemTableRow(Resources.ServiceInfo_Date,
					dateTimeOffsetToStringConverter.Convert(DeviceViewModel.DeviceModel.ConnectTime,
					typeof(string), null, CultureInfo.CurrentCulture) as string,
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_Customer, serviceInfo.Customer,
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_MachineKind, serviceInfo.MachineKind,
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_MachineRegistrationNumber, serviceInfo.MachineRegistrationNumber,
					null, true, false, props);

				// Running hours and mileage are formatted with the current culture, so separators
				// follow the user's locale.
				AddItemTableRow(Resources.ServiceInfo_MachineRunningHours, serviceInfo.MachineRunningHours.ToString(CultureInfo.CurrentCulture),
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_MachineMileage, serviceInfo.MachineMileage.ToString(CultureInfo.CurrentCulture),
					null, true, false, props);

				AddItemTableRow(Resources.ServiceInfo_MechanicRemarks, serviceInfo.MechanicRemarks,
					null, true, false, props);
			}

			/// <summary>
			/// Entry point for a concrete formatter. It writes the service info section first when
			/// present, then each non-excluded root group at level 0, in the device's sorted item
			/// order.
			/// </summary>
			protected void FillReport(TBody body)
			{
				if (this.DeviceViewModel.ServiceInfo != null)
				{
					ProcessServiceInfo(this.DeviceViewModel.ServiceInfo, body);
				}

				foreach (var item in
					from vm in CollectionViewSource.GetDefaultView(this.DeviceViewModel.Items).Cast<DeviceItemGroupRootViewModel>()
					where !vm.ExcludeReport
					select vm)
				{
					ProcessGroup(item, 0, body);
				}
			}

			internal TextReportFormatter(DeviceViewModel deviceViewModel, Size pageSize)
				: base(deviceViewModel)
			{
				this.pageSize = pageSize;
				// Thickness values are WPF device-independent units of 1/96 inch. This gives 72 on
				// the left and right (0.75 inch) and 96 on the top and bottom (1 inch).
				this.pageMargin = new Thickness(72, 96, 72, 96);
				this.defaultFontSize = 12;
			}
		}
	}
}
