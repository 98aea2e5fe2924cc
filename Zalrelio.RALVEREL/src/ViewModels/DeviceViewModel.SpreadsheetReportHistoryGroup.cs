/*
 * Writes the device items of one history group into an OpenXML worksheet that is three columns (A
 * to C) wide. For each non-group item it appends a title row merged across A:C, then one row per
 * history record, or a single "#N/A" row when the item has no records. The caller passes in a row
 * counter by reference, and this method advances it once for every row it appends, so rows stay
 * consecutive across calls. Merged ranges go into a separate MergeCells element that the caller
 * supplies alongside the SheetData. Style indexes are positions in the workbook's stylesheet, so
 * the numbers used here must match that stylesheet.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

using Zalrelio.RALVEREL.Models;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            /// <summary>
            /// On entry rowNumber is the 1-based sheet row to fill next; on return it points just
            /// past the last row written. Level only picks the title style: above 1 gives style 6,
            /// otherwise style 5. Error items get start time, end time and count in A, B and C;
            /// event items get time in A and a description merged over B:C. Every cell carries an
            /// explicit CellReference, and every row carries a RowIndex, built from the same
            /// counter.
            /// </summary>
            void ProcessHistoryGroup(
                DeviceItemGroupViewModel gvm,
                ref uint rowNumber,
                int level,
                MergeCells mergedCells,
                SheetData sheetData)
            {
                // The default view is the one WPF bindings share for this collection, so any
                // sorting or filtering applied there also shapes the report. Items that are
                // themselves groups are filtered out, so they get no rows from this method.
                foreach (var item in CollectionViewSource.GetDefaultView(gvm.Items)
                    .Cast<DeviceItemViewModel>()
                    .Where(item => !(item is DeviceItemGroupViewModel)))
                {
                    // Device items...
                    //
                    sheetData.Append(new Row(new Cell {
                        CellReference = string.Format("A{0}", rowNumber),
                        DataType = CellValues.InlineString,
                        StyleIndex = level > 1 ? (uint)6 : (uint)5,
                        InlineString = new InlineString { Text = new Text(item.DisplayName?.TrimEnd(':')) }
                    }) { RowIndex = rowNumber });
                    // The title spans all three columns. For example, a title on row 7 adds the
                    // range "A7:C7". Trailing colons were trimmed from the display name above, so
                    // "Errors:" is written as "Errors".
                    mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                    // The counter must move after each appended row; otherwise the next row would
                    // reuse the same reference and RowIndex.
                    rowNumber++;

                    // Event and error history items:
                    //
                    if (item is DeviceErrorViewModel<DeviceAbsoluteErrorRecord>)
                    {
                        // Absolute error records store times as DateTimeOffset. Taking .DateTime
                        // drops the offset, so the clock time is written as recorded rather than
                        // converted. ToOADate gives a day count whose fraction is the time of day;
                        // for example, 06:00 adds 0.25 to the whole-day number, and style 12
                        // formats that number.
                        foreach (var record in ((DeviceErrorViewModel<DeviceAbsoluteErrorRecord>) item).Items)
                        {
                            // DateTimeOffset.MinValue marks an unknown time. Such a time becomes
                            // an error-typed cell holding "#N/A"; any other value is left without
                            // a DataType, which makes it a plain number. Invariant culture keeps
                            // '.' as the decimal separator whatever the user's locale, because the
                            // file format requires it.
                            sheetData.Append(new Row(new Cell { // Date:
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = record.StartTime == DateTimeOffset.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 12,
                                                  CellValue = new CellValue {
                                                      Text = record.StartTime == DateTimeOffset.MinValue
                                                          ? "#N/A"
                                                          : record.StartTime.DateTime.ToOADate().ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Date:
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  DataType = record.EndTime == DateTimeOffset.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 12,
                                                  CellValue = new CellValue {
                                                      Text = record.EndTime == DateTimeOffset.MinValue
                                                          ? "#N/A"
                                                          : record.EndTime.DateTime.ToOADate().ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Count:
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 3,
                                                  CellValue = new CellValue { Text = record.Count.ToString(CultureInfo.InvariantCulture) }
                                              }) { RowIndex = rowNumber });
                            // Advancing per record keeps each record on its own row, directly
                            // below the title row.
                            rowNumber++;
                        }
                        // An empty record list still gets one row, so the title is never left
                        // without a body. "#N/A" goes in A and A:C is merged. B and C are written
                        // empty but share style 7, so the merged block has one style throughout.
                        if (((DeviceErrorViewModel<DeviceAbsoluteErrorRecord>) item).Items.Count == 0) {
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.Error,
                                                  StyleIndex = 7,
                                                  CellValue = new CellValue { Text = "#N/A" }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 7
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            rowNumber++;
                        }
                    }
                    else if (item is DeviceErrorViewModel<DeviceRelativeErrorRecord>)
                    {
                        // Relative error records store times as TimeSpan offsets rather than
                        // dates. TotalDays turns them into the day units a spreadsheet uses; for
                        // example, 36 hours becomes 1.5, and style 14 formats that number instead
                        // of the date style 12.
                        foreach (var record in ((DeviceErrorViewModel<DeviceRelativeErrorRecord>) item).Items)
                        {
                            // TimeSpan.MinValue plays the same unknown-time role as
                            // DateTimeOffset.MinValue in the absolute branch, and produces a
                            // "#N/A" error cell.
                            sheetData.Append(new Row(new Cell { // Date:
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = record.StartTime == TimeSpan.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 14,
                                                  CellValue = new CellValue {
                                                      Text = record.StartTime == TimeSpan.MinValue
                                                          ? "#N/A"
                                                          : record.StartTime.TotalDays.ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Date:
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  DataType = record.EndTime == TimeSpan.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 14,
                                                  CellValue = new CellValue {
                                                      Text = record.EndTime == TimeSpan.MinValue
                                                          ? "#N/A"
                                                          : record.EndTime.TotalDays.ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Count:
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 3,
                                                  CellValue = new CellValue { Text = record.Count.ToString(CultureInfo.InvariantCulture) }
                                              }) { RowIndex = rowNumber });
                            // Advanced once per relative error record, exactly as in the absolute
                            // branch.
                            rowNumber++;
                        }
                        // Same single placeholder row as for absolute errors: "#N/A" in A, merged
                        // over A:C, with all three cells in style 7.
                        if (((DeviceErrorViewModel<DeviceRelativeErrorRecord>) item).Items.Count == 0) {
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.Error,
                                                  StyleIndex = 7,
                                                  CellValue = new CellValue { Text = "#N/A" }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 7
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            // Without this merge, the placeholder would occupy only column A while
                            // the title above spans A:C.
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            rowNumber++;
                        }
                    }
                    else if (item is DeviceEventViewModel<DeviceAbsoluteEventRecord>)
                    {
                        // Absolute events have a single time instead of a start/end pair, and no
                        // count. Column A gets the OLE Automation day number in style 12, or
                        // "#N/A" for DateTimeOffset.MinValue. The description text goes inline in
                        // column B.
                        foreach (var record in ((DeviceEventViewModel<DeviceAbsoluteEventRecord>) item).Items)
                        {
                            sheetData.Append(new Row(new Cell { // Date:
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = record.Time == DateTimeOffset.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 12,
                                                  CellValue = new CellValue {
                                                      Text = record.Time == DateTimeOffset.MinValue
                                                          ? "#N/A"
                                                          : record.Time.DateTime.ToOADate().ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Description:
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  DataType = CellValues.InlineString,
                                                  StyleIndex = 7,
                                                  InlineString = new InlineString { Text = new Text(record.Description) }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            // Only B:C is merged, so the time keeps its own column A and the
                            // description fills the remaining width. For example, row 9 adds
                            // "B9:C9".
                            mergedCells.Append(new MergeCell { Reference = String.Format("B{0}:C{0}", rowNumber) });
                            // One row per event, advanced after its merge has been recorded with
                            // the same row number.
                            rowNumber++;
                        }

                        // The empty-event placeholder merges the whole A:C range, replacing the
                        // usual time/description split. Its B and C cells use style 3 rather than
                        // style 7.
                        if (((DeviceEventViewModel<DeviceAbsoluteEventRecord>) item).Items.Count == 0) {
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.Error,
                                                  StyleIndex = 7,
                                                  CellValue = new CellValue { Text = "#N/A" }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 3
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 3
                                              }) { RowIndex = rowNumber });
                            // The merge uses the current rowNumber, so it must be added before the
                            // counter is incremented below.
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            rowNumber++;
                        }
                    }
                    else if (item is DeviceEventViewModel<DeviceRelativeEventRecord>)
                    {
                        // Relative events mirror the absolute ones, but the time is a TimeSpan
                        // written as TotalDays in style 14. For example, 12 hours is written as
                        // 0.5.
                        foreach (var ev in ((DeviceEventViewModel<DeviceRelativeEventRecord>) item).Items)
                        {
                            sheetData.Append(new Row(new Cell { // Date:
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = ev.Time == TimeSpan.MinValue ? new EnumValue<CellValues>(CellValues.Error) : null,
                                                  StyleIndex = 14,
                                                  CellValue = new CellValue {
                                                      Text = ev.Time == TimeSpan.MinValue
                                                          ? "#N/A"
                                                          : ev.Time.TotalDays.ToString(CultureInfo.InvariantCulture)
                                                  }
                                              },
                                              new Cell { // Description:
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  DataType = CellValues.InlineString,
                                                  StyleIndex = 7,
                                                  InlineString = new InlineString { Text = new Text(ev.Description) }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            // The merge and the increment follow the same order as in the absolute
                            // event branch, which keeps merge references aligned with their rows.
                            mergedCells.Append(new MergeCell { Reference = String.Format("B{0}:C{0}", rowNumber) });
                            rowNumber++;
                        }

                        // The placeholder for relative events with no entries matches the one for
                        // absolute events, including style 3 in B and C.
                        if (((DeviceEventViewModel<DeviceRelativeEventRecord>) item).Items.Count == 0) {
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.Error,
                                                  StyleIndex = 7,
                                                  CellValue = new CellValue { Text = "#N/A" }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 3
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 3
                                              }) { RowIndex = rowNumber });
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            rowNumber++;
                        }
                    }
                    else
                    {
                        // Fallback: Dynamic dispatch
                        //
                        var type = typeof(DeviceErrorViewModel<>).IsAssignableFrom(item.GetType().GetGenericTypeDefinition())
                            ? typeof(DeviceErrorViewModel<>).MakeGenericType(((DeviceItemItemViewModel) item).Item.ItemType)
                            : typeof(DeviceEventViewModel<>).MakeGenericType(((DeviceItemItemViewModel) item).Item.ItemType);
                        // Items of any other record type are handled here. If the item's open
                        // generic definition is the error view model's definition, the closed
                        // error type is built from the item's ItemType; otherwise the closed event
                        // type is built. Items is then read by reflection. The item must be a
                        // generic type, or GetGenericTypeDefinition throws, and it must be a
                        // DeviceItemItemViewModel for the cast to succeed. Casting to the
                        // non-generic IEnumerable means the record type never has to be known
                        // here.
                        var items = (IEnumerable) type.GetProperty("Items").GetValue(item, null);

                        // A non-generic IEnumerable exposes no Count, so this flag is how the loop
                        // reports whether any record was seen.
                        var noneFound = true;
                        // Records are written without knowing their fields, so each one gets a
                        // single text row instead of typed date and count columns.
                        foreach (var record in items)
                        {
                            // The record's ToString result is the only content, placed inline in
                            // A. B and C are empty cells in the same style so the merged row looks
                            // uniform.
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.InlineString,
                                                  StyleIndex = 7,
                                                  InlineString = new InlineString { Text = new Text(record.ToString()) }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 7
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            // Each text row is merged across A:C, like a title row, because there
                            // is no column split to keep.
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            // Set on every pass; reaching this line once is enough to suppress the
                            // placeholder below.
                            noneFound = false;
                            // Advanced after the merge so the merge reference and the row share
                            // the same number.
                            rowNumber++;
                        }

                        // Reached only when the enumeration yielded nothing. The placeholder then
                        // matches the one used for typed error items: "#N/A" in A, style 7 in all
                        // three cells, and a merge over A:C.
                        if (noneFound)
                        {
                            sheetData.Append(new Row(new Cell {
                                                  CellReference = String.Format("A{0}", rowNumber),
                                                  DataType = CellValues.Error,
                                                  StyleIndex = 7,
                                                  CellValue = new CellValue { Text = "#N/A" }
                                              },
                                              new Cell {
                                                  CellReference = String.Format("B{0}", rowNumber),
                                                  StyleIndex = 7
                                              },
                                              new Cell {
                                                  CellReference = String.Format("C{0}", rowNumber),
                                                  StyleIndex = 7
                                              }) { RowIndex = rowNumber });
                            mergedCells.Append(new MergeCell { Reference = String.Format("A{0}:C{0}", rowNumber) });
                            // After this increment, the caller's rowNumber again points at the
                            // first free row, which is where the next item's title row will go.
                            rowNumber++;
                        }
                    }
                }
            }
        }
    }
}
