/*
 * Appends one spreadsheet row per device parameter to an Open XML SheetData. Column A holds the
 * display name, column B holds the value, typed and styled by its runtime type, and column C holds
 * the unit suffix. ProcessItem reads Value, HasSuffix and Suffix by reflection on the closed
 * DeviceParameterViewModel type, because the item's value type is only known at run time. The
 * caller passes rowNumber by reference, and each written row uses one number and then advances it,
 * so successive calls fill consecutive rows.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Xps;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using Zalrelio.RALVEREL.Core;
using System.Globalization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Reflection;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        // Excel Screenshots:
        // https://docs.microsoft.com/en-us/office/open-xml/how-to-retrieve-the-values-of-cells-in-a-spreadsheet
        // https://docs.microsoft.com/en-us/office/open-xml/how-to-set-the-value-of-a-cell-in-a-spreadsheet
        partial class SpreadsheetReportFormatter : ReportFormatter
        {
            private void ProcessItem(DeviceItemGroupViewModel gvm, DeviceItemItemViewModel ivm, ref uint rowNumber, DocumentFormat.OpenXml.Spreadsheet.SheetData sheetData)
            {
                // Items that are not generic, or whose generic definition fails this check, return
                // before anything is written, so rowNumber is not advanced.
                if (!ivm.GetType().IsGenericType || typeof(DeviceParameterViewModel<>).IsAssignableFrom(ivm.GetType().GetGenericTypeDefinition()) == false)
                {
                    // we can display only DeviceParameterViewModel instances
                    return;
                }

                // Closes the generic type over the item's value type, so an ItemType of int gives
                // DeviceParameterViewModel<int>, whose properties are read below.
                var deviceParameterViewModelType = typeof(DeviceParameterViewModel<>).MakeGenericType(ivm.Item.ItemType);

                // Name (and rewrite display name)
                var name = ivm.DisplayName;
                if (!string.IsNullOrEmpty(name))
                {
                    // TrimEnd removes every trailing colon, so "Temperature:" becomes
                    // "Temperature".
                    name = name.TrimEnd(':');
                }

                // Defaults describe a plain numeric cell with style 3; the branches below override
                // the type and style where needed.
                DocumentFormat.OpenXml.UInt32Value styleIndex = 3;
                DocumentFormat.OpenXml.Spreadsheet.CellValues cellDataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.Number;
                // Value
                object value = null;
                string sValue = null;
                // An uninitialized item skips value reading entirely and falls through to the #N/A
                // cell.
                if (ivm.IsInitialized)
                {
                    // In each branch, sValue is assigned last, so any exception leaves it null and
                    // yields #N/A, although a style already changed in that branch is kept.
                    try
                    {
                        value = deviceParameterViewModelType.GetProperty("Value").GetValue(ivm, null);
                        if (IsNumericType(value))
                        {
                            // The invariant culture keeps '.' as the decimal separator, so 3.5 is
                            // written as "3.5" even under a culture that would print "3,5".
                            sValue = (value as IFormattable)?.ToString(null, CultureInfo.InvariantCulture);
                        }
                        else if (value is DateTimeOffset)
                        {
                            // When the value is DateTimeOffset.MinValue, the date style is still
                            // applied but sValue stays null, so the cell shows #N/A.
                            styleIndex = 11;
                            // http://stackoverflow.com/a/1058658
                            if ((DateTimeOffset)value != DateTimeOffset.MinValue)
                            {
                                DateTimeOffset dtValue = (DateTimeOffset)value;
                                // Converts to an OLE Automation date, a day count with the time as
                                // a fraction; for example, noon on 1 January 1900 becomes 2.5. The
                                // offset is dropped.
                                sValue = dtValue.DateTime.ToOADate().ToString(CultureInfo.InvariantCulture);
                            }
                        }
                        else if (value is TimeSpan)
                        {
                            // Parameters under the root groups "Info" and "TotalCounters" use
                            // style 14, and all others use style 13.
                            styleIndex = (gvm.Group.GetRoot().Name == "Info" || gvm.Group.GetRoot().Name == "TotalCounters") ? (UInt32)14 : (UInt32)13;
                            // http://stackoverflow.com/a/1569575
                            if ((TimeSpan)value != TimeSpan.MinValue)
                            {
                                TimeSpan tsValue = (TimeSpan)value;
                                // Stores the duration as a fraction of days, so 36 hours is
                                // written as 1.5.
                                sValue = tsValue.TotalDays.ToString(CultureInfo.InvariantCulture);
                            }
                        }
                        else if (value is Boolean)
                        {
                            cellDataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.Boolean;
                            // Boolean cells store 1 for true and 0 for false.
                            sValue = ((bool)value) ? "1" : "0";
                        }
                        else if (ivm.Item.ItemType.IsEnum)
                        {
                            cellDataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString;
                            styleIndex = 7;
                            // Enums are written as inline text showing the converter's display
                            // name, resolved with the current culture.
                            sValue = new EnumToDisplayNameConverter().Convert(value, typeof(string), null, CultureInfo.CurrentCulture) as string;
                        }
                        else
                        {
                            cellDataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString;
                            styleIndex = 7;
                            // A null value leaves sValue null, which produces #N/A.
                            sValue = value?.ToString();
                        }
                    }
                    catch
                    { }
                }
                if (sValue == null)
                {
                    // Error cells keep the text in CellValue, because only InlineString cells use
                    // the InlineString element below.
                    cellDataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.Error;
                    sValue = "#N/A";
                }

                // Suffix
                string suffix = null;
                try
                {
                    // Any reflection or cast failure is swallowed, which leaves suffix null.
                    if ((bool)deviceParameterViewModelType.GetProperty("HasSuffix").GetValue(ivm, null))
                    {
                        suffix = (string)deviceParameterViewModelType.GetProperty("Suffix").GetValue(ivm, null);
                    }
                }
                catch
                { }
                // For example, "[mV]" becomes "mV"; Trim strips every leading and trailing
                // bracket.
                if (!string.IsNullOrEmpty(suffix))
                {
                    // suffix set in shape: [suffix], we want to remove [ and ]
                    suffix = suffix.Trim('[', ']');
                }

                // Column B leaves DataType unset for numbers, since Number is the cell default. It
                // fills either InlineString or CellValue, never both, depending on cellDataType.
                sheetData.Append(
                    new DocumentFormat.OpenXml.Spreadsheet.Row(
                        new DocumentFormat.OpenXml.Spreadsheet.Cell()
                        {
                            CellReference = string.Format("A{0}", rowNumber),
                            DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString,
                            StyleIndex = 9,
                            InlineString = new DocumentFormat.OpenXml.Spreadsheet.InlineString()
                            {
                                Text = new DocumentFormat.OpenXml.Spreadsheet.Text(name)
                            }
                        },
                        new DocumentFormat.OpenXml.Spreadsheet.Cell()
                        {
                            CellReference = string.Format("B{0}", rowNumber),
                            DataType = (cellDataType == DocumentFormat.OpenXml.Spreadsheet.CellValues.Number ? null : new DocumentFormat.OpenXml.EnumValue<DocumentFormat.OpenXml.Spreadsheet.CellValues>(cellDataType)),
                            StyleIndex = styleIndex,
                            InlineString = (cellDataType == DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString) ? new DocumentFormat.OpenXml.Spreadsheet.InlineString()
                            {
                                Text = new DocumentFormat.OpenXml.Spreadsheet.Text(sValue)
                            } : null,
                            CellValue = (cellDataType == DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString) ? null : new DocumentFormat.OpenXml.Spreadsheet.CellValue(sValue)
                        },
                        new DocumentFormat.OpenXml.Spreadsheet.Cell()
                        {
                            CellReference = string.Format("C{0}", rowNumber),
                            DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString,
                            StyleIndex = 7,
                            InlineString = new DocumentFormat.OpenXml.Spreadsheet.InlineString()
                            {
                                Text = new DocumentFormat.OpenXml.Spreadsheet.Text(suffix)
                            }
                        }
                    )
                    {
                        // RowIndex must match the number used in the A, B and C cell references.
                        RowIndex = rowNumber
                    }
                );
                // Advances the shared counter, so the next call writes to the following row.
                rowNumber++;
            }
        }
    }
}
