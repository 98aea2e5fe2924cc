/*
 * Writes one group of total counters into an OpenXML worksheet. It starts with a title row merged
 * across A:F. Then, for each visible entry, a plain item goes to ProcessItem and a sub-group
 * becomes one data row, with a header row of item names written first when needed. rowNumber is
 * passed by ref and advanced after every appended row, so the caller continues from the next free
 * row. A run of consecutive sub-groups shares one header row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
	public sealed partial class DeviceViewModel : ClosableViewModel
	{
		private partial class SpreadsheetReportFormatter : ReportFormatter
		{
			/// <summary>
			/// The title style depends on nesting: level 2 or deeper gets style 6, and levels 0 and
			/// 1 get style 5.
			/// </summary>
			private void ProcessTotalCountersGroup(DeviceItemGroupViewModel gvm, ref uint rowNumber, int level, MergeCells mergedCells, SheetData sheetData)
			{
				sheetData.Append(new Row(new[]
				{
					new Cell
					{
						// For rowNumber 4 this writes "A4", and the merge below spans "A4:F4", so
						// the group name covers all six table columns.
						CellReference = string.Format("A{0}", rowNumber),
						DataType = CellValues.InlineString,
						StyleIndex = (uint) (level >= 2 ? 6 : 5),
						InlineString = new InlineString
						{
							Text = new Text(gvm.DisplayName)
						}
					}
				})
				{
					RowIndex = rowNumber
				});
				mergedCells.Append(new MergeCell
				{
					Reference = string.Format("A{0}:F{0}", rowNumber)
				});
				++rowNumber;

				// Starts true so the first sub-group met is preceded by a header row.
				bool headers = true;

				// Only visible entries are written, and of the sub-groups only those that hold at
				// least one visible item.
				var items = from DeviceItemViewModel itemvm
							in CollectionViewSource.GetDefaultView(gvm.Items)
							where itemvm.IsVisible && (!(itemvm is DeviceItemGroupViewModel)
								|| CollectionViewSource.GetDefaultView(((DeviceItemGroupViewModel)itemvm).Items).OfType<DeviceItemItemViewModel>().Any(i => i.IsVisible))
							select itemvm;

				foreach (DeviceItemViewModel itemvm in items)
				{
					DeviceItemGroupViewModel groupvm = itemvm as DeviceItemGroupViewModel;

					if (groupvm == null)
					{
						DeviceItemItemViewModel itemItemvm = itemvm as DeviceItemItemViewModel;
						if (itemItemvm != null)
						{
							// Rows written by ProcessItem break the table, so the next sub-group
							// must print a fresh header row.
							headers = true;
							ProcessItem(gvm, itemItemvm, ref rowNumber, sheetData);
						}
						continue;
					}

					Cell[] cells = null;

					if (headers)
					{
						// Column A of the header stays blank because it sits above the sub-group
						// names; columns with no matching item also stay blank.
						cells = new[]
						{
							new Cell { CellReference = string.Format("A{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } },
							new Cell { CellReference = string.Format("B{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } },
							new Cell { CellReference = string.Format("C{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } },
							new Cell { CellReference = string.Format("D{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } },
							new Cell { CellReference = string.Format("E{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } },
							new Cell { CellReference = string.Format("F{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 10, InlineString = new InlineString { Text = new Text() } }
						};

						// Column is chosen by the item's DisplayIndex, as in the text reports; later
						// sub-groups are assumed to use the same indexes. The clamp sends a
						// negative index to column B, never column A. Two items with the same
						// display index make ToDictionary throw.
						foreach (var item in CollectionViewSource.GetDefaultView(groupvm.Items).Cast<DeviceItemViewModel>().ToDictionary(i => i.DisplayIndex, i => i.DisplayName))
							cells[Math.Max(1, Math.Min(item.Key + 1, cells.Length - 1))].InlineString.Text.Text = item.Value;

						sheetData.Append(new Row(cells)
						{
							RowIndex = rowNumber
						});
						++rowNumber;
						headers = false;
					}

					// Column A holds the sub-group name without trailing colons, so "Totals:"
					// becomes "Totals". Columns B–F start as empty style-3 cells, so a column with
					// no visible item stays blank.
					cells = new[]
					{
						new Cell { CellReference = string.Format("A{0}", rowNumber), DataType = CellValues.InlineString, StyleIndex = 9, InlineString = new InlineString { Text = new Text(groupvm.DisplayName?.TrimEnd(':')) } },
						new Cell { CellReference = string.Format("B{0}", rowNumber), StyleIndex = 3 },
						new Cell { CellReference = string.Format("C{0}", rowNumber), StyleIndex = 3 },
						new Cell { CellReference = string.Format("D{0}", rowNumber), StyleIndex = 3 },
						new Cell { CellReference = string.Format("E{0}", rowNumber), StyleIndex = 3 },
						new Cell { CellReference = string.Format("F{0}", rowNumber), StyleIndex = 3 }
					};

					// Hidden items and commands are skipped. As with the header, a repeated
					// DisplayIndex makes ToDictionary throw.
					foreach (KeyValuePair<int, DeviceItemItemViewModel> item in CollectionViewSource.GetDefaultView(groupvm.Items).OfType<DeviceItemItemViewModel>().Where(i => i.IsVisible && !(i is DeviceCommandViewModel)).ToDictionary(i => i.DisplayIndex, i => i))
					{
						// The value is read by reflection through DeviceParameterViewModel<T>
						// closed over the item's ItemType. If the item is not of that type,
						// GetValue throws and the empty catch leaves value null.
						Type vmType = typeof(DeviceParameterViewModel<>).MakeGenericType(item.Value.Item.ItemType);

						UInt32Value style = 3;
						CellValues cellType = CellValues.Number;
						string value = null;

						// An uninitialized item, or any exception while reading or formatting,
						// leaves value null, which becomes #N/A below.
						if (item.Value.IsInitialized)
							try
							{
								object val = vmType.GetProperty("Value").GetValue(item.Value, null);
								if (IsNumericType(val))
									value = (val as IFormattable)?.ToString(null, CultureInfo.InvariantCulture);
								else if (val is DateTimeOffset)
								{
									// Dates are written as OLE Automation serial numbers.
									// DateTimeOffset.MinValue counts as no value and ends as #N/A.
									style = 11;
									if ((DateTimeOffset)val != DateTimeOffset.MinValue)
										value = ((DateTimeOffset)val).DateTime.ToOADate().ToString(CultureInfo.InvariantCulture);
								}
								else if (val is TimeSpan)
								{
									// Spans are stored as fractional days, so 6 hours becomes
									// 0.25. TimeSpan.MinValue counts as no value.
									style = 14;
									if ((TimeSpan)val != TimeSpan.MinValue)
										value = ((TimeSpan)val).TotalDays.ToString(CultureInfo.InvariantCulture);
								}
								else if (val is bool)
								{
									cellType = CellValues.Boolean;
									value = (bool)val == false ? "0" : "1";
								}
								else if (item.Value.Item.ItemType.IsEnum)
								{
									cellType = CellValues.InlineString;
									style = 7;
									// If the converter returns anything other than a string, the
									// as-cast yields null and the cell shows #N/A.
									value = new EnumToDisplayNameConverter().Convert(val, typeof(string), null, CultureInfo.CurrentCulture) as string;
								}
								else
								{
									cellType = CellValues.InlineString;
									style = 7;
									value = val?.ToString();
								}
							}
							catch
							{ }

						// Null covers every failed, missing or sentinel value and is written as an
						// error cell.
						if (value == null)
						{
							cellType = CellValues.Error;
							value = "#N/A";
						}

						// This uses the same clamp as the header, so a value lands under its item
						// name: index 0 goes to B, 4 to F, and 7 is clamped to F.
						Cell cell = cells[Math.Max(1, Math.Min(item.Key + 1, cells.Length - 1))];

						// Number cells carry no DataType, since SpreadsheetML reads an absent type
						// as a number.
						cell.DataType = cellType == CellValues.Number ? null : new EnumValue<CellValues>(cellType);
						cell.StyleIndex = style;
						// Only one of InlineString and CellValue is kept. Text types use
						// InlineString, and all others put the value in CellValue.
						cell.InlineString = cellType == CellValues.InlineString ? new InlineString { Text = new Text(value) } : null;
						cell.CellValue = cellType == CellValues.InlineString ? null : new CellValue(value);
					}

					sheetData.Append(new Row(cells)
					{
						RowIndex = rowNumber
					});
					++rowNumber;
				}
			}
		}
	}
}
