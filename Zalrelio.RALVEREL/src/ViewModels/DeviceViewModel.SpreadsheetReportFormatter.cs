/*
 * Builds one worksheet per root group of device items in an Open XML spreadsheet report, writing
 * group headers and their visible members as rows. ProcessRootGroup creates the sheet and picks
 * column widths by the root group's name. It then walks the root's items, sorted so plain items
 * come before subgroups, and hands each subgroup to a writer chosen by the subgroup's name. The
 * writers share one row counter, passed by reference, and one MergeCells collection, so each one
 * writes its row at the current number and then advances it. Merged ranges are attached to the
 * worksheet only after all rows exist.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.VariantTypes;
using Zalrelio.RALVEREL.Core;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            /// <summary>
            /// Writes a merged header row for the group, then one three-column row per visible
            /// child group that holds a bool parameter, showing that parameter as 1, 0 or #N/A.
            /// Plain items go to ProcessItem. Child groups are not recursed into, and a child group
            /// with no bool parameter yields no row at all.
            /// </summary>
            private void ProcessOperatingModeGroup(DeviceItemGroupViewModel gvm, ref uint rowNumber, int level, MergeCells mergedCells, SheetData sheetData)
            {
                sheetData.Append(new Row(new Cell
                {
                    CellReference = $"A{rowNumber}",
                    DataType = CellValues.InlineString,
                    StyleIndex = (uint)(level > 1 ? 6 : 5),
                    InlineString = new InlineString
                    {
                        Text = new DocumentFormat.OpenXml.Spreadsheet.Text(gvm.DisplayName)
                    }
                })
                {
                    RowIndex = rowNumber,
                });
                // Spans the header across columns A to C, so at row 4 the range is A4:C4. The
                // range is only collected here; ProcessRootGroup attaches it to the worksheet.
                mergedCells.Append(new MergeCell
                {
                    Reference = $"A{rowNumber}:C{rowNumber}"
                });
                // Every written row is followed by an increment so the next row lands below it;
                // RowIndex and the row in each CellReference must stay equal.
                rowNumber++;

                // The default view is shared for a given collection, so any sorting or filtering
                // set on it elsewhere decides order and membership here. Cast throws if an element
                // is not a DeviceItemViewModel, and hidden items are dropped.
                var itemViewModels = CollectionViewSource.GetDefaultView(gvm.Items).Cast<DeviceItemViewModel>()
                    .Where(ivm => ivm.IsVisible);
                foreach (var itemViewModel in itemViewModels)
                {
                    DeviceItemGroupViewModel childGroup = itemViewModel as DeviceItemGroupViewModel;
                    if (childGroup != null)
                    {
                        // Only the first bool parameter of the child group is reported; any other
                        // items in that group are ignored.
                        DeviceParameterViewModel<bool> paramVM = childGroup.Items.OfType<DeviceParameterViewModel<bool>>().FirstOrDefault();
                        if (paramVM != null)
                        {
                            var paramName = childGroup.DisplayName;
                            if (!string.IsNullOrEmpty(paramName))
                            {
                                // Removes every trailing colon, so "Mode::" becomes "Mode". Null
                                // or empty names skip this step because TrimEnd cannot be called
                                // on null.
                                paramName = paramName.TrimEnd(':');
                            }
                            CellValues type = CellValues.Number;
                            // An uninitialized parameter has no value to show, so the cell becomes
                            // the spreadsheet error #N/A instead of a number.
                            string value = paramVM.IsInitialized ? (paramVM.Value ? "1" : "0") : null;
                            if (value == null)
                            {
                                type = CellValues.Error;
                                value = "#N/A";
                            }
                            sheetData.Append(new Row(
                                new Cell  // [0] Description
                                {
                                    CellReference = $"A{rowNumber}",
                                    DataType = CellValues.InlineString,
                                    StyleIndex = 9,
                                    InlineString = new InlineString
                                    {
                                        Text = new DocumentFormat.OpenXml.Spreadsheet.Text(paramName)
                                    }
                                },
                                new Cell  // [1] Value
                                {
                                    CellReference = $"B{rowNumber}",
                                    DataType = type,
                                    StyleIndex = 3,
                                    CellValue = new CellValue(value)
                                },
                                new Cell  // [2] (null)
                                {
                                    CellReference = $"C{rowNumber}",
                                    DataType = CellValues.InlineString,
                                    StyleIndex = 7,
                                    InlineString = new InlineString
                                    {
                                        Text = new DocumentFormat.OpenXml.Spreadsheet.Text()
                                    }
                                })
                            {
                                RowIndex = rowNumber
                            });

                            rowNumber++;
                        }
                        // A child group is finished here whether or not it produced a row, so it
                        // never reaches the item branch below.
                        continue;
                    }

                    DeviceItemItemViewModel itemVM = itemViewModel as DeviceItemItemViewModel;
                    if (itemVM != null)
                    {
                        // rowNumber is passed by reference so any rows ProcessItem writes move the
                        // shared counter forward.
                        ProcessItem(gvm, itemVM, ref rowNumber, sheetData);
                        continue;
                    }
                }
            }

            /// <summary>
            /// Writes a merged header row for the group, then its visible members in default-view
            /// order, recursing into subgroups with level raised by one. Items are written by
            /// ProcessItem. rowNumber is shared by reference through the whole recursion, so nested
            /// output continues where the parent left off.
            /// </summary>
            private void ProcessGroup(DeviceItemGroupViewModel gvm, ref uint rowNumber, int level, MergeCells mergedCells, SheetData sheetData)
            {
                sheetData.Append(new Row(new Cell
                {
                    CellReference = $"A{rowNumber}",
                    DataType = CellValues.InlineString,
                    StyleIndex = (uint) (level > 1 ? 6 : 5),
                    InlineString = new InlineString
                    {
                        Text = new DocumentFormat.OpenXml.Spreadsheet.Text(gvm.DisplayName)
                    }
                })
                {
                    RowIndex = rowNumber,
                });
                mergedCells.Append(new MergeCell
                {
                    Reference = $"A{rowNumber}:C{rowNumber}"
                });
                rowNumber++;

                var itemViewModels = CollectionViewSource.GetDefaultView(gvm.Items).Cast<DeviceItemViewModel>()
                    .Where(ivm => ivm.IsVisible);
                foreach (var itemViewModel in itemViewModels)
                {
                    DeviceItemGroupViewModel childGroup = itemViewModel as DeviceItemGroupViewModel;
                    if (childGroup != null)
                    {
                        // For a level 1 group holding a subgroup that holds another, the headers
                        // are written at levels 1, 2 and 3; only the first uses style 5 and the
                        // other two use 6.
                        ProcessGroup(childGroup, ref rowNumber, level+1, mergedCells, sheetData);
                        continue;
                    }

                    DeviceItemItemViewModel itemVM = itemViewModel as DeviceItemItemViewModel;
                    if (itemVM != null)
                    {
                        // Items are passed along with their immediate parent group, not the root.
                        ProcessItem(gvm, itemVM, ref rowNumber, sheetData);
                        continue;
                    }
                }
            }

            /// <summary>
            /// Adds a new worksheet for the root group, sets its columns, writes all visible
            /// members starting at row 1 and finally attaches the merged ranges. Each call appends
            /// one Sheet entry, so one call per root group yields one sheet per root.
            /// </summary>
            private void ProcessRootGroup(DeviceItemGroupRootViewModel grvm, Sheets sheets, WorkbookPart workbookPart)
            {
                var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet();

                // Links the sheet entry to the worksheet part by relationship id. SheetId is one
                // more than the number of sheets already listed, so the third call gives 3.
                sheets.Append( new Sheet
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = (uint) (sheets.Descendants<Sheet>().Count() + 1),
                    Name = grvm.DisplayName
                }
                );

                // Column layout depends on the root group's name: six columns for TotalCounters,
                // three for History, and three with a wide first column for everything else.
                // Columns goes in before SheetData because the spreadsheet schema requires cols to
                // precede sheetData.
                if ((grvm.Group.Name == "TotalCounters"))
                {
                    worksheetPart.Worksheet.Append(new Columns(new []
                    {
                        new Column()
                        {
                            // Min and Max are 1-based column numbers; equal values make each
                            // definition cover exactly one column, and Style gives that column a
                            // default style index.
                            Min = 1,
                            Max = 1,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 36d,
                            Style = 8
                        },
                        new Column()
                        {
                            Min = 2,
                            Max = 2,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 16d
                        },
                        new Column()
                        {
                            Min = 3,
                            Max = 3,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 22d
                        },
                        new Column()
                        {
                            Min = 4,
                            Max = 4,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 11d
                        },
                        new Column()
                        {
                            Min = 5,
                            Max = 5,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 11d
                        },
                        new Column()
                        {
                            Min = 6,
                            Max = 6,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 22d
                        }
                    }));
                }
                else if (grvm.Group.Name == "History")
                {
                    worksheetPart.Worksheet.Append(new Columns(new[]
                    {
                        new Column()
                        {
                            Min = 1,
                            Max = 1,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 22d
                        },
                        new Column()
                        {
                            Min = 2,
                            Max = 2,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 22d
                        },
                        new Column()
                        {
                            Min = 3,
                            Max = 3,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 50d
                        }
                    }));
                }
                else
                {
                    worksheetPart.Worksheet.Append(new Columns(new[]
                    {
                        new Column()
                        {
                            Min = 1,
                            Max = 1,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 50d,
                            Style = 8
                        },
                        new Column()
                        {
                            Min = 2,
                            Max = 2,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 30d
                        },
                        new Column()
                        {
                            Min = 3,
                            Max = 3,
                            BestFit = true,
                            CustomWidth = true,
                            Width = 15d,
                            Style = 4
                        }
                    }));
                }

                // Collected across all writers and appended only after SheetData, because
                // mergeCells must follow sheetData in a worksheet.
                MergeCells mergedCells = new MergeCells();
                // AppendChild returns the element it appended, so rows added to sheetData land
                // directly in this worksheet.
                SheetData sheetData = worksheetPart.Worksheet.AppendChild(new SheetData());

                // A separate CollectionViewSource gives the root its own sort without changing the
                // default view that nested groups read.
                var cvs = new CollectionViewSource { Source = grvm.Items };
                // A bool sorts false before true, so plain items come first and subgroups after
                // them; ties are broken by DisplayIndex and then DisplayName.
                cvs.SortDescriptions.Add(new SortDescription("IsGroup", ListSortDirection.Ascending));
                cvs.SortDescriptions.Add(new SortDescription("DisplayIndex", ListSortDirection.Ascending));
                cvs.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));

                // Spreadsheet rows are 1-based; this counter is threaded by reference through
                // every writer.
                uint rowNumber = 1;
                var itemViewModels = cvs.View.Cast<DeviceItemViewModel>()
                    .Where(ivm => ivm.IsVisible);
                foreach (var itemViewModel in itemViewModels)
                {
                    DeviceItemGroupViewModel childGroup = itemViewModel as DeviceItemGroupViewModel;
                    if (childGroup != null)
                    {
                        // Diagnosis operating mode and output control groups get the bool-value
                        // layout, and the two history group names go to ProcessHistoryGroup.
                        if ((childGroup.Group.Name == "DiagnosisOperatingMode") || (childGroup.Group.Name == "DiagnosisOutputControl"))
                        {
                            ProcessOperatingModeGroup(childGroup, ref rowNumber, 1, mergedCells, sheetData);
                        }
                        else if ((childGroup.Group.Name == "HistoryData") || (childGroup.Group.Name == "HistoryDataRelative"))
                        {
                            ProcessHistoryGroup(childGroup, ref rowNumber, 1, mergedCells, sheetData);
                        }
                        else if ((grvm.Group.Name == "TotalCounters"))
                        {
                            ProcessTotalCountersGroup(childGroup, ref rowNumber, 1, mergedCells, sheetData);
                        }
                        else
                        {
                            ProcessGroup(childGroup, ref rowNumber, 1, mergedCells, sheetData);
                        }
                        continue;
                    }

                    DeviceItemItemViewModel itemVM = itemViewModel as DeviceItemItemViewModel;
                    if (itemVM != null)
                    {
                        ProcessItem(grvm, itemVM, ref rowNumber, sheetData);
                        continue;
                    }
                }

                // Take(1).Count() checks for at least one merge without counting them all, so an
                // empty MergeCells element is never added to the worksheet.
                if (mergedCells.Take(1).Count() > 0)
                {
                    worksheetPart.Worksheet.Append(mergedCells);
                }
            }
        }
    }
}
