/*
 * Builds a device report as a WPF FlowDocument by overriding the hooks of TextReportFormatter.
 * Header and table methods append blocks to a BlockCollection, and row methods fill a Table that
 * one of the table methods returned. Every table is created with a single TableRowGroup, and all
 * row methods add to and count rows in RowGroups[0], so each row's banding depends on how many
 * rows came before it. GetReport sets page size, padding and font, then passes the document's
 * blocks to FillReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Media;
using System.Linq;

namespace Zalrelio.RALVEREL.ViewModels {
    partial class DeviceViewModel {
        class FlowDocumentReportFormatter : TextReportFormatter<BlockCollection, Table> {
            protected override void AddHeader(string title, int level, BlockCollection body) {
                // KeepWithNext keeps a heading on the same page as the block after it, and the
                // margin puts 16 units above the heading and 4 below.
                var paragraph = new Paragraph(new Run(title)) { Margin = new Thickness(0, 16, 0, 4), KeepWithNext = true };
                switch (level) {
                    case 0:
                        paragraph.FontWeight = FontWeights.Bold;
                        // The font size is given in points and converted to WPF device-independent
                        // units (1/96 inch), so 14pt becomes 14 × 4/3 ≈ 18.67.
                        paragraph.FontSize = 14.0 * 4 / 3;
                        // A level-0 heading starts a new page when the document is paginated.
                        paragraph.BreakPageBefore = true;
                        break;
                    case 1:
                        paragraph.FontWeight = FontWeights.Bold;
                        paragraph.FontStyle = FontStyles.Italic;
                        paragraph.FontSize = 12.0 * 4 / 3;
                        break;
                    case 2:
                        paragraph.FontWeight = FontWeights.Bold;
                        paragraph.FontSize = 11.0 * 4 / 3;
                        break;
                    // Any other level, including negative ones, keeps the default weight and size
                    // but still gets the margin and KeepWithNext.
                    default:
                        break;
                }
                body.Add(paragraph);
            }

            protected override Table AddHistoryItemTable(bool banded, BlockCollection body) {
                var table = new Table { Margin = new Thickness(0), TextAlignment = TextAlignment.Left };
                // The star widths are 1:1:3, so start and end each take one fifth of the width and
                // the description takes three fifths.
                table.Columns.Add(new TableColumn { Width = new GridLength(1, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(1, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(3, GridUnitType.Star) });
                table.RowGroups.Add(new TableRowGroup());
                body.Add(table);
                return table;
            }

            protected override Table AddTotalCountersItemTable(bool banded, BlockCollection body) {
                var table = new Table { Margin = new Thickness(0), TextAlignment = TextAlignment.Left };
                // The six star widths add up to 43, so the first (title) column gets 13/43 of the
                // table width.
                table.Columns.Add(new TableColumn { Width = new GridLength(13, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(6, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(8, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(4, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(4, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(8, GridUnitType.Star) });
                table.RowGroups.Add(new TableRowGroup());
                body.Add(table);
                return table;
            }

            protected override Table AddItemTable(bool banded, BlockCollection body) {
                var table = new Table { Margin = new Thickness(0), TextAlignment = TextAlignment.Left };
                // Title, value and suffix columns share the width 3:2:1.
                table.Columns.Add(new TableColumn { Width = new GridLength(3, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(2, GridUnitType.Star) });
                table.Columns.Add(new TableColumn { Width = new GridLength(1, GridUnitType.Star) });
                table.RowGroups.Add(new TableRowGroup());
                body.Add(table);
                return table;
            }

            protected override void AddHistoryItemTableRow(string start, string end, string description, bool merge, bool isEnabled, bool banded, Table table) {
                var row = new TableRow();
                // Before the add, Rows.Count is the new row's index. Odd indices (the 2nd, 4th, …
                // rows) are shaded.
                if (banded && table.RowGroups[0].Rows.Count % 2 != 0) {
                    row.Background = Brushes.WhiteSmoke;
                }
                if (!isEnabled) {
                    row.Foreground = Brushes.Gray;
                }
                // A merged row joins the three strings with spaces into one cell that spans all
                // three columns.
                if (merge) {
                    row.Cells.Add(new TableCell(new Paragraph(new Run(string.Join(" ", start, end, description)))) { ColumnSpan = 3 });
                }
                else {
                    row.Cells.Add(new TableCell(new Paragraph(new Run(start))));
                    row.Cells.Add(new TableCell(new Paragraph(new Run(end))));
                    row.Cells.Add(new TableCell(new Paragraph(new Run(description))));
                }
                table.RowGroups[0].Rows.Add(row);
            }

            protected override void AddTotalCountersItemTableRow(string title, IDictionary<int, string> values, bool isEnabled, bool banded, Table table) {
                var row = new TableRow();
                // One empty cell is made for each column so that values can be placed by column
                // index below.
                foreach (var col in table.Columns) {
                    row.Cells.Add(new TableCell());
                }
                foreach (var cell in row.Cells.Skip(1)) {
                    // The first row of the table (count 0) acts as a header, so its value cells
                    // are centred. Later rows are right-aligned.
                    cell.TextAlignment = table.RowGroups[0].Rows.Count == 0 ? TextAlignment.Center : TextAlignment.Right;
                }
                // Only even indices from 2 up are shaded, so the header row 0 and data row 1 stay
                // plain. Bands then alternate starting from the first data row.
                if (banded && (table.RowGroups[0].Rows.Count % 2 == 0) && table.RowGroups[0].Rows.Count > 1 ) {
                    row.Background = Brushes.WhiteSmoke;
                }
                if (!isEnabled) {
                    row.Foreground = Brushes.Gray;
                }
                row.Cells[0].Blocks.Add(new Paragraph(new Run(title)));
                foreach (var value in values) {
                    // Key k goes to column k+1, clamped to the range 1 to Count-1. With six
                    // columns, key 0 goes to column 1, key 9 to column 5 and key -4 to column 1.
                    // Keys that land on the same column each add their own paragraph to that cell.
                    row.Cells[Math.Max(1, Math.Min(value.Key + 1, row.Cells.Count - 1))].Blocks.Add(new Paragraph(new Run(value.Value)));
                }
                table.RowGroups[0].Rows.Add(row);
            }

            protected override void AddItemTableRow(string title, string value, string suffix, bool isEnabled, bool banded, Table table) {
                var row = new TableRow();
                if (banded && table.RowGroups[0].Rows.Count % 2 != 0) {
                    row.Background = Brushes.WhiteSmoke;
                }
                if (!isEnabled) {
                    row.Foreground = Brushes.Gray;
                }
                row.Cells.Add(new TableCell(new Paragraph(new Run(title))));
                // The value is right-aligned so numbers line up beside the suffix column.
                row.Cells.Add(new TableCell(new Paragraph(new Run(value))) { TextAlignment = TextAlignment.Right });
                row.Cells.Add(new TableCell(new Paragraph(new Run(suffix))));
                table.RowGroups[0].Rows.Add(row);
            }

            public FlowDocument GetReport() {
                // A ColumnWidth of double.MaxValue keeps the text in one column instead of
                // FlowDocument's multi-column page layout.
                var result = new FlowDocument { ColumnWidth = double.MaxValue, PageWidth = PageSize.Width, PageHeight = PageSize.Height, PagePadding = PageMargin, FontFamily = new FontFamily("Segoe UI, Segoe UI Symbol"), FontSize = DefaultFontSize };
                this.FillReport(result.Blocks);
                return result;
            }

            /// <summary>
            /// The page size goes to the base constructor and is read back through PageSize in
            /// GetReport.
            /// </summary>
            internal FlowDocumentReportFormatter(DeviceViewModel deviceViewModel, Size pageSize) : base(deviceViewModel, pageSize) { }
        }
    }
}
