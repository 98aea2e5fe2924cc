/*
 * Builds the rows of report tables in an Open XML word-processing document. One method lays a
 * title and a set of keyed values across six cells, and the other lays a title, a value and a
 * suffix across three. Each call creates its cells and gives them widths in the table's percentage
 * unit that together fill the whole row. It then adds exactly one new row to the end of the given
 * table, so rows appear in call order. When a row is marked disabled, every run in it gets one
 * fixed text color.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Win32;
using System.Printing;
using System.Windows.Controls;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel
        : ClosableViewModel
    {


        private partial class WordProcessingReportFormatter : DeviceViewModel.TextReportFormatter<DocumentFormat.OpenXml.Wordprocessing.Body, DocumentFormat.OpenXml.Wordprocessing.Table>
        {



            /// <summary>
            /// Adds one six-cell row: the title goes in the first cell, and each entry of values
            /// goes in the cell picked by its key plus one, so key 0 lands in the second cell.
            /// Every cell gets a run even when no key names it, so the row always has six cells and
            /// its columns line up with the other rows built here. A cell that no key names stays
            /// an empty paragraph.
            /// </summary>
            protected override void AddTotalCountersItemTableRow(string title, IDictionary<int, string> values, bool isEnabled, bool banded, DocumentFormat.OpenXml.Wordprocessing.Table table)
            {
                // Pct widths count in fiftieths of a percent, so 5000 is the full table width.
                // Formatted with F0, the six values round to 1512, 698, 930, 465, 465 and 930,
                // which sum to exactly 5000. The stray fractions disappear only in that rounding,
                // so a changed width should keep the rounded total at 5000.
                var cellProperties = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties[]
                {
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (1512.0000000000002).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (698.3333333333333).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (930.0000000000001).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (464.9999999999999).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (464.9999999999999).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                    {
                        TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                        {
                            Width = (929.9999999999999).ToString("F0"),
                            Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                        },
                    },
                };
                // Stays null for an enabled row, so every Clone call below yields null and those
                // runs carry no run properties at all.
                var disabledRunProperties = default(DocumentFormat.OpenXml.Wordprocessing.RunProperties);
                if (!(isEnabled))
                {
                    // Serves as a template for the row: each run below takes its own Clone of it
                    // rather than the template itself, so the six runs never share one element.
                    disabledRunProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties()
                    {
                        Color = new DocumentFormat.OpenXml.Wordprocessing.Color()
                        {
                            Val = "808080",
                        },
                    };
                }
                var runs = new DocumentFormat.OpenXml.Wordprocessing.Run[cellProperties.Length];
                // The row is attached to the table before its cells are built, so the table
                // already holds it while it is being filled.
                var row = table.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.TableRow());
                {
                    var i = default(int);
                    for (i = 0; (i < cellProperties.Length); i = (i + 1))
                    {
                        runs[i] = new DocumentFormat.OpenXml.Wordprocessing.Run()
                        {
                            RunProperties = ((DocumentFormat.OpenXml.Wordprocessing.RunProperties)(disabledRunProperties?.Clone())),
                        };
                        // Each cell takes cellProperties[i] itself rather than a copy, which works
                        // because the array is built fresh on every call and each entry is used
                        // once.
                        row.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(runs[i]))
                        {
                            TableCellProperties = cellProperties[i],
                        });
                    }
                }
                // Text is added only after all cells exist. The runs are already inside the row,
                // so appending to them changes the row in place.
                runs[0].Append(new DocumentFormat.OpenXml.Wordprocessing.Text(title));
                foreach (var kv in values)
                {
                    // Clamps the target to runs 1 through 5: key 0 goes to run 1, key 4 goes to
                    // run 5, a key of 7 is cut down to 5, and a key of -3 is raised to 1. Keys
                    // that clamp to the same cell add several Text elements to one run. These show
                    // one after another with no separator, in the dictionary's enumeration order.
                    runs[Math.Max(1, Math.Min((kv.Key + 1), (runs.Length - 1)))].Append(new DocumentFormat.OpenXml.Wordprocessing.Text(kv.Value));
                }
            }
            /// <summary>
            /// Adds one three-cell row of title, value and suffix. The suffix run always carries
            /// NoProof, which tells Word not to spell- or grammar-check that text. In an enabled
            /// row that is its only property, and the title and value runs have none.
            /// </summary>
            protected override void AddItemTableRow(string title, string value, string suffix, bool isEnabled, bool banded, DocumentFormat.OpenXml.Wordprocessing.Table table)
            {
                // Widths of 2500, 1666 and 834 fiftieths of a percent add up to 5000, the full
                // table width, giving the title half the row, the value about a third and the
                // suffix the rest.
                var titleCellProperties = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                {
                    TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                    {
                        Width = (2500).ToString(),
                        Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                    },
                };
                var valueCellProperties = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                {
                    TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                    {
                        Width = (1666.0).ToString("F0"),
                        Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                    },
                };
                var suffixCellProperties = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties()
                {
                    TableCellWidth = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth()
                    {
                        Width = (834.0).ToString("F0"),
                        Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct,
                    },
                };
                var disabledRunProperties = default(DocumentFormat.OpenXml.Wordprocessing.RunProperties);
                // Same disabled styling as the six-cell row: one fixed text color, left null for
                // enabled rows so that the title and value clones below are null too.
                if (!(isEnabled))
                {
                    disabledRunProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties()
                    {
                        Color = new DocumentFormat.OpenXml.Wordprocessing.Color()
                        {
                            Val = "808080",
                        },
                    };
                }
                // For a disabled row, this is the same instance as disabledRunProperties, not a
                // copy. The NoProof set on the next line is then also on disabledRunProperties
                // when the title and value runs clone it below, because those clones are taken
                // after that line runs.
                var suffixRunProperties = (disabledRunProperties ?? new DocumentFormat.OpenXml.Wordprocessing.RunProperties());
                suffixRunProperties.NoProof = new DocumentFormat.OpenXml.Wordprocessing.NoProof();
                // Title and value runs get clones of disabledRunProperties, since one RunProperties
                // element can't belong to two runs.
                table.Append(new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(title))
                {
                    RunProperties = ((DocumentFormat.OpenXml.Wordprocessing.RunProperties)(disabledRunProperties?.Clone())),
                }))
                {
                    TableCellProperties = titleCellProperties,
                }, new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(value))
                {
                    RunProperties = ((DocumentFormat.OpenXml.Wordprocessing.RunProperties)(disabledRunProperties?.Clone())),
                }))
                {
                    TableCellProperties = valueCellProperties,
                }, new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(suffix))
                {
                    RunProperties = suffixRunProperties,
                }))
                {
                    TableCellProperties = suffixCellProperties,
                }));
            }
        }
    }
}
