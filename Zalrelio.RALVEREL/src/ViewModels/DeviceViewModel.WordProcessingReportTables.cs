/*
 * Builds Word document content for a device report by appending headings, tables and table rows to
 * an Open XML Body, as the Word-specific overrides of a generic text report formatter whose type
 * arguments are Body and Table. Headings become paragraphs tied to built-in heading styles by ID.
 * The three table builders each append an empty full-width table with a fixed style and grid to
 * the body and return it. The caller then passes that returned Table to the row builder, so a
 * table has to be created before rows can be added to it.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Zalrelio.RALVEREL.ViewModels
{

    public sealed partial class DeviceViewModel : ClosableViewModel
    {

        private partial class WordProcessingReportFormatter : DeviceViewModel.TextReportFormatter<Body,Table>
        {
            /// <summary>
            /// Maps the nesting level to a paragraph style ID: 0 gives Heading1 and also starts a
            /// new page, 1 gives Heading2 and 2 gives Heading3. Any other level leaves the
            /// properties null, so the title is added as a plain paragraph in the default style.
            /// Each call creates new properties, because an Open XML element can belong to only one
            /// parent.
            /// </summary>
            protected override void AddHeader(string title, int level, Body body)
            {
                ParagraphProperties paragraphProperties = null;
                switch (level)
                {
                    case 0:
                        paragraphProperties = new ParagraphProperties(new ParagraphStyleId() { Val = new StringValue("Heading1") })
                        {
                            PageBreakBefore = new PageBreakBefore()
                        };
                        break;
                    case 1:
                        paragraphProperties = new ParagraphProperties(new ParagraphStyleId() { Val = new StringValue("Heading2") });
                        break;
                    case 2:
                        paragraphProperties = new ParagraphProperties(new ParagraphStyleId() { Val = new StringValue("Heading3") });
                        break;
                }

                // The title goes into a single Run, so the whole heading has one formatting.
                body.Append(new Paragraph(new Run(new Text(title))) { ParagraphProperties = paragraphProperties });

            }

            /// <summary>
            /// AppendChild returns the element it appended, so the caller gets the live table that
            /// is already in the body and can add rows to it. Pct widths are counted in fiftieths
            /// of a percent, so 100 * 50 = 5000 means the full page width. The grid declares three
            /// columns, which matches the three cells or the three-column span that
            /// AddHistoryItemTableRow writes. The banded flag only chooses between two TableLook
            /// values.
            /// </summary>
            protected override Table AddHistoryItemTable(bool banded, Body body)
            {
                return body.AppendChild(new Table
                (
                    new TableProperties
                    (
                    new TableStyle()
                    {
                        Val = new StringValue("PlainTable4")
                    },
                    new TableWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((100 * 50).ToString())
                    },
                    new TableLook()
                    {
                        Val = new HexBinaryValue(banded ? "0400" : "0600")
                    }
                    ),
                    new TableGrid(
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn()
                    )
                ));
            }

            /// <summary>
            /// Has the same structure as the history table, but it declares six grid columns and
            /// uses its own pair of TableLook values. Any row written into this table needs six
            /// cells, or spans that add up to six, to fill the grid.
            /// </summary>
            protected override Table AddTotalCountersItemTable(bool banded, Body body)
            {
                return body.AppendChild(new Table
                (
                    new TableProperties
                    (
                    new TableStyle()
                    {
                        Val = new StringValue("PlainTable4")
                    },
                    new TableWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((100 * 50).ToString())
                    },
                    new TableLook()
                    {
                        Val = new HexBinaryValue(banded ? "04A0" : "06A0")
                    }
                    ),
                    new TableGrid(
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn()
                    )
                ));
            }

            /// <summary>
            /// Has the same width, style and three-column grid as the history table and differs
            /// only in its pair of TableLook values. Each call appends a new table at the current
            /// end of the body, so tables appear in the order they are requested.
            /// </summary>
            protected override Table AddItemTable(bool banded, Body body)
            {
                return body.AppendChild(new Table
                (
                    new TableProperties
                    (
                    new TableStyle()
                    {
                        Val = new StringValue("PlainTable4")
                    },
                    new TableWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((100 * 50).ToString())
                    },
                    new TableLook()
                    {
                        Val = new HexBinaryValue(banded ? "0580" : "0780")
                    }
                    ),
                    new TableGrid(
                    new GridColumn(),
                    new GridColumn(),
                    new GridColumn()
                    )
                ));
            }



            /// <summary>
            /// Adds one row to a three-column table from AddHistoryItemTable. With merge false, the
            /// row gets three cells whose widths of 20, 20 and 60 percent add up to 100 percent of
            /// the table. With merge true, the row gets one cell that spans all three columns. The
            /// banded argument is not read in this method.
            /// </summary>
            protected override void AddHistoryItemTableRow(string start, string end, string description, bool merge, bool isEnabled, bool banded, Table table)
            {
                // 20 * 50 = 1000 fiftieths of a percent, so this cell takes 20 percent of the
                // table width.
                TableCellProperties startCellProperties = new TableCellProperties(
                    new TableCellWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((20 * 50).ToString())
                    });

                TableCellProperties endCellProperties = new TableCellProperties(
                    new TableCellWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((20 * 50).ToString())
                    });

                // 60 * 50 = 3000, which is 60 percent, the remainder after the two 20 percent date
                // cells.
                TableCellProperties descriptionCellProperties = new TableCellProperties(
                    new TableCellWidth()
                    {
                        Type = TableWidthUnitValues.Pct,
                        Width = new StringValue((60 * 50).ToString())
                    });

                ParagraphProperties paragraphProperties = new ParagraphProperties(new Justification()
                {
                    Val = new EnumValue<JustificationValues>(JustificationValues.Left)
                });

                // Stays null for enabled items, so their runs get no run properties and keep the
                // table style's text formatting. Only disabled items get a fixed text colour.
                RunProperties disabledRunProperties = null;

                if (!isEnabled)
                {
                    disabledRunProperties = new RunProperties(new Color() { Val = "808080" });
                }

                // In merge mode the three strings are joined with single spaces, for example
                // "08:00 09:30 Startup", and placed in one cell. A GridSpan of 3 makes that cell
                // cover the whole grid. An empty start or end still adds its separating space. The
                // properties are used only once in this branch, so no clone is needed here.
                if (merge)
                {
                    table.Append(new TableRow(
                        new TableCell(
                            new Paragraph(
                                new Run(
                                    new Text(string.Join(" ", start, end, description))
                                    )
                                { RunProperties = disabledRunProperties }
                                )
                            { ParagraphProperties = paragraphProperties }
                        )
                        {
                            TableCellProperties = new TableCellProperties(
                                new GridSpan()
                                {
                                    Val = new Int32Value(3)
                                })
                        }));
                }
                else
                {
                    // Each of the three cells gets its own clone of the paragraph and run
                    // properties. An Open XML element cannot be attached to more than one parent,
                    // so sharing one instance across the cells would fail when the second cell is
                    // built. When disabledRunProperties is null, the null-conditional clone also
                    // yields null.
                    table.Append(new TableRow(
                        new TableCell(
                            new Paragraph(
                                new Run(
                                    new Text(start)
                                    )
                                { RunProperties = (RunProperties)disabledRunProperties?.Clone() }
                            )
                            { ParagraphProperties = (ParagraphProperties)paragraphProperties.Clone() }
                        )
                        {
                            // Each cell properties object is used by exactly one cell in this
                            // call, so these can be assigned without cloning.
                            TableCellProperties = startCellProperties
                        },
                        new TableCell(
                            new Paragraph(
                                new Run(
                                    new Text(end)
                                    )
                                { RunProperties = (RunProperties)disabledRunProperties?.Clone() }
                            )
                            { ParagraphProperties = (ParagraphProperties)paragraphProperties.Clone() }
                        )
                        {
                            TableCellProperties = endCellProperties
                        },
                        new TableCell(
                            new Paragraph(
                                new Run(
                                    new Text(description)
                                    )
                                { RunProperties = (RunProperties)disabledRunProperties?.Clone() }
                            )
                            { ParagraphProperties = (ParagraphProperties)paragraphProperties.Clone() }
                        )
                        {
                            TableCellProperties = descriptionCellProperties
                        })
                    );
                }
            }

        }

    }

}
