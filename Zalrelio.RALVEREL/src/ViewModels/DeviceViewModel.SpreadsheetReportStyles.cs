/*
 * Builds the OpenXML stylesheet for spreadsheet reports, turning the current culture's .NET date
 * and time patterns into spreadsheet number format codes. Those codes become custom numbering
 * formats. They sit beside three fonts, one fill and two borders, and the cell formats combine
 * them by index. Cells choose a cell format by its zero-based position, so the order of each list
 * is part of the contract with the code that writes cells.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Windows;
using Excel = DocumentFormat.OpenXml.Spreadsheet;
using System.Printing;
using System.DirectoryServices.AccountManagement;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            /// <summary>
            /// Builds a new stylesheet on each call from CultureInfo.CurrentCulture, so the date
            /// and time codes follow the culture of the thread that runs it.
            /// </summary>
            private Stylesheet CreateStyles()
            {
                // The .NET short date pattern has to be rewritten into spreadsheet syntax before
                // it can go into a format code.
                string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                // .NET quotes literal text with single quotes and spreadsheet codes use double
                // quotes. Replacing them keeps literal text literal.
                shortDatePattern = shortDatePattern.Replace('\'', '"');
                // .NET uses M for month and m for minute. The spreadsheet code uses m for both and
                // decides by context. A date-only pattern has no hours, so every m here is read as
                // a month, for example "M/d/yyyy" becomes "m/d/yyyy".
                shortDatePattern = shortDatePattern.Replace('M', 'm');
                // Removes the .NET era specifier g, which has no counterpart in these format
                // codes.
                shortDatePattern = shortDatePattern.Replace("g", string.Empty);

                string shortTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

                // The time patterns get the same quote swap as the date pattern.
                shortTimePattern = shortTimePattern.Replace('\'', '"');
                // The .NET f always shows a fraction-of-second digit, so it maps to the digit
                // placeholder 0. F shows the digit only when it is nonzero, so it maps to #.
                shortTimePattern = shortTimePattern.Replace('f', '0');
                shortTimePattern = shortTimePattern.Replace('F', '#');
                // The spreadsheet code has no H. It shows 24-hour time unless an AM/PM marker is
                // present, so h alone behaves like .NET H.
                shortTimePattern = shortTimePattern.Replace('H', 'h');
                // tt must be replaced before t, or each t of "tt" would turn into its own " A/P".
                // Example: "h:mm tt" becomes "h:mm  AM/PM" (two spaces, because the pattern
                // already had one).
                shortTimePattern = shortTimePattern.Replace("tt", " AM/PM");
                shortTimePattern = shortTimePattern.Replace("t", " A/P");

                string longTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

                // Repeats the time conversion for the long time pattern, so h:mm:ss patterns keep
                // their seconds in format 201.
                longTimePattern = longTimePattern.Replace('\'', '"');
                longTimePattern = longTimePattern.Replace('f', '0');
                longTimePattern = longTimePattern.Replace('F', '#');
                longTimePattern = longTimePattern.Replace('H', 'h');
                longTimePattern = longTimePattern.Replace("tt", " AM/PM");
                longTimePattern = longTimePattern.Replace("t", " A/P");

                // Cell format positions: 0 plain, 1 and 2 headings, 3 bordered, 4 to 7 the same as
                // 0 to 3 but as text (built-in format 49). 8 is wrapped text, 9 is wrapped text
                // with a border, 10 is wrapped and centred text with a border. 11 to 15 are
                // bordered cells using custom formats 200 to 204.
                return new Stylesheet
                {
                    NumberingFormats = new NumberingFormats(new OpenXmlElement[]
                    {
                        new NumberingFormat()
                        {
                            // Custom format ids must not collide with the built-in ids below 164.
                            // The [$-X] prefix writes the culture LCID in hex, for example 1033
                            // becomes [$-409]. So en-US format 200 reads "[$-409]m/d/yyyy h:mm
                            // AM/PM".
                            NumberFormatId = 200,
                            FormatCode = string.Format("[$-{0:X}]{1} {2}", CultureInfo.CurrentCulture.LCID, shortDatePattern, shortTimePattern)
                        },
                        new NumberingFormat()
                        {
                            NumberFormatId = 201,
                            FormatCode = string.Format("[$-{0:X}]{1} {2}", CultureInfo.CurrentCulture.LCID, shortDatePattern, longTimePattern)
                        },
                        new NumberingFormat()
                        {
                            NumberFormatId = 202,
                            FormatCode = string.Format("[$-{0:X}][mm]:ss", CultureInfo.CurrentCulture.LCID)
                        },
                        new NumberingFormat()
                        {
                            NumberFormatId = 203,
                            FormatCode = string.Format("[$-{0:X}][h]:mm:ss", CultureInfo.CurrentCulture.LCID)
                        },
                        new NumberingFormat()
                        {
                            NumberFormatId = 204,
                            FormatCode = string.Format("[$-{0:X}]{1}", CultureInfo.CurrentCulture.LCID, shortDatePattern)
                        },
                    }),
                    Fonts = new Fonts(new OpenXmlElement[]
                    {
                        new Font()
                        {
                            // Font 0 is the 9 pt body font, font 1 is 12 pt bold italic, and font
                            // 2 is 11 pt bold. Only these three indexes are valid for FontId
                            // below.
                            FontName = new FontName() {  Val = "Segoe UI" },
                            FontFamilyNumbering = new FontFamilyNumbering() { Val = 2 },
                            FontSize = new FontSize() { Val = 9.0D }
                        },
                        new Font()
                        {
                            FontName = new FontName() {  Val = "Segoe UI" },
                            FontFamilyNumbering = new FontFamilyNumbering() { Val = 2 },
                            FontSize = new FontSize() { Val = 12.0D },
                            Bold = new Bold(),
                            Italic = new Italic()
                        },
                        new Font()
                        {
                            FontName = new FontName() {  Val = "Segoe UI" },
                            FontFamilyNumbering = new FontFamilyNumbering() { Val = 2 },
                            FontSize = new FontSize() { Val = 11.0D },
                            Bold = new Bold()
                        },
                    }),
                    Fills = new Fills(new OpenXmlElement[]
                    {
                        new Fill()
                        {
                            // The only fill is "none", so every FillId below is 0.
                            PatternFill = new PatternFill()
                            {
                                PatternType = PatternValues.None
                            }
                        },
                    }),
                    Borders = new Borders(new OpenXmlElement[]
                    {
                        new Border()
                        {
                             // Border 0 has empty side elements and draws nothing. It is the
                             // default for unbordered cells.
                             LeftBorder = new LeftBorder(),
                             RightBorder = new RightBorder(),
                             TopBorder = new TopBorder(),
                             BottomBorder = new BottomBorder(),
                             DiagonalBorder = new DiagonalBorder(),
                        },
                        new Border()
                        {
                            LeftBorder = new LeftBorder(new OpenXmlElement[]
                            {
                                new Color()
                                {
                                    // Border 1 draws a thin line on all four sides. Indexed colour
                                    // 64 is the spreadsheet standard's system foreground colour,
                                    // so the lines follow the viewer's default text colour.
                                    Indexed = 64U
                                }
                            }) { Style = BorderStyleValues.Thin },
                            RightBorder = new RightBorder(new OpenXmlElement[]
                            {
                                new Color()
                                {
                                    Indexed = 64U
                                }
                            }) { Style = BorderStyleValues.Thin },
                            TopBorder = new TopBorder(new OpenXmlElement[]
                            {
                                new Color()
                                {
                                    Indexed = 64U
                                }
                            }) { Style = BorderStyleValues.Thin },
                            BottomBorder = new BottomBorder(new OpenXmlElement[]
                            {
                                new Color()
                                {
                                    Indexed = 64U
                                }
                            }) { Style = BorderStyleValues.Thin },
                            DiagonalBorder = new DiagonalBorder()
                        },
                    }),
                    CellStyleFormats = new CellStyleFormats(new OpenXmlElement[]
                    {
                        new CellFormat()
                        {
                            // Master formats for the named styles: entry 0 backs Normal, entry 1
                            // Heading 1, entry 2 Heading 2. Each links to fonts 0, 1 and 2
                            // respectively. Cell formats point back here through FormatId.
                            NumberFormatId = 0U,
                            FontId = 0U,
                            FillId = 0U,
                            BorderId = 0U
                        },
                        new CellFormat()
                        {
                            NumberFormatId = 0U,
                            FontId = 1U,
                            FillId = 0U,
                            BorderId = 0U
                        },
                        new CellFormat()
                        {
                            NumberFormatId = 0U,
                            FontId = 2U,
                            FillId = 0U,
                            BorderId = 0U
                        },
                    }),
                    CellFormats = new CellFormats(new OpenXmlElement[]
                    {
                        new CellFormat() { NumberFormatId = 0U, FontId = 0U, FillId = 0U, BorderId = 0U, FormatId = 0U },
                        new CellFormat() { NumberFormatId = 0U, FontId = 1U, FillId = 0U, BorderId = 0U, FormatId = 1U },
                        new CellFormat() { NumberFormatId = 0U, FontId = 2U, FillId = 0U, BorderId = 0U, FormatId = 2U },
                        new CellFormat() { NumberFormatId = 0U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyBorder = true },
                        new CellFormat() { NumberFormatId = 49U, FontId = 0U, FillId = 0U, BorderId = 0U, FormatId = 0U, ApplyNumberFormat = true },
                        new CellFormat() { NumberFormatId = 49U, FontId = 1U, FillId = 0U, BorderId = 0U, FormatId = 1U, ApplyNumberFormat = true },
                        new CellFormat() { NumberFormatId = 49U, FontId = 2U, FillId = 0U, BorderId = 0U, FormatId = 2U, ApplyNumberFormat = true },
                        new CellFormat() { NumberFormatId = 49U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true },
                        new CellFormat(new OpenXmlElement[]
                        {
                            new Alignment()
                            {
                                // Wrapping needs both the Alignment child and ApplyAlignment.
                                // Without the flag the style's alignment, which has no wrapping,
                                // applies instead.
                                WrapText = new BooleanValue(true)
                            }
                        }) { NumberFormatId = 49U, FontId = 0U, FillId = 0U, BorderId = 0U, FormatId = 0U, ApplyNumberFormat = true, ApplyAlignment = true },
                        new CellFormat(new OpenXmlElement[]
                        {
                            new Alignment()
                            {
                                // Same wrapping as the previous entry, plus border 1 and the
                                // ApplyBorder flag that makes the border override the style's
                                // empty border.
                                WrapText = new BooleanValue(true)
                            }
                        }) { NumberFormatId = 49U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                        new CellFormat(new OpenXmlElement[]
                        {
                            new Alignment()
                            {
                                // Centres the wrapped text horizontally. It is otherwise identical
                                // to the bordered wrapping entry before it.
                                WrapText = true,
                                Horizontal = HorizontalAlignmentValues.Center
                            }
                        })
                        { NumberFormatId = 49U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                        new CellFormat() { NumberFormatId = 200U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true },
                        new CellFormat() { NumberFormatId = 201U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true },
                        new CellFormat() { NumberFormatId = 202U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true },
                        new CellFormat() { NumberFormatId = 203U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true },
                        new CellFormat() { NumberFormatId = 204U, FontId = 0U, FillId = 0U, BorderId = 1U, FormatId = 0U, ApplyNumberFormat = true, ApplyBorder = true }
                    }),
                    CellStyles = new CellStyles(new OpenXmlElement[]
                    {
                        new CellStyle()
                        {
                            // Named styles tie a display name to a master format through FormatId.
                            // BuiltinId marks them as the standard built-in styles: 0 for Normal,
                            // 16 and 17 for the first two headings. A spreadsheet application can
                            // then match them to its own Normal and heading styles.
                            Name = "Normal",
                            FormatId = 0U,
                            BuiltinId = 0U,
                        },
                        new CellStyle()
                        {
                            Name = "Heading 1",
                            FormatId = 1U,
                            BuiltinId = 16U,
                        },
                        new CellStyle()
                        {
                            Name = "Heading 2",
                            FormatId = 2U,
                            BuiltinId = 17U,
                        }
                    })
                };
            }
        }
    }
}
