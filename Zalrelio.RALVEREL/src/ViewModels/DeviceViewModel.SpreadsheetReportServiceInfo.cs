/*
 * Adds a service-information worksheet to an Open XML spreadsheet report, as part of the
 * spreadsheet report formatter nested in DeviceViewModel. ProcessServiceInfo takes the workbook
 * part and its Sheets list from the caller, creates a new worksheet part, registers it as a named
 * sheet, and fills a two-column table of nine label/value rows. Labels come from localized
 * resources and values from the passed service info model, except the date, which is read from the
 * owning view model's device model connect time. Style indices point into the workbook's
 * stylesheet, so a change there must be matched here.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Printing;
using System.Windows;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Provides a view for device related operations.
    /// </summary>
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        #region Nested types

        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            #region Private methods

            /// <summary>
            /// Must run while the caller's workbook is still open for writing, because both the new
            /// part and the Sheets entry are added to it directly.
            /// </summary>
            void ProcessServiceInfo(DeviceServiceInfoModel serviceInfo,
                Sheets sheets, WorkbookPart workbookPart)
            {
                var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet();

                // SheetId is computed before Append, so the new sheet is not counted: with two
                // sheets already listed, this one gets SheetId 3.
                sheets.Append(new Sheet()
                    {
                        Id = workbookPart.GetIdOfPart(worksheetPart),
                        SheetId = (uint)(sheets.Descendants<Sheet>().Count() + 1),
                        Name = Resources.ConnectWizardServiceInfoPage_DisplayName,
                    });

                // Columns is appended before SheetData because the worksheet schema requires the
                // column definitions to come first; reversing the order yields a file that
                // spreadsheet applications may reject or repair.
                worksheetPart.Worksheet.AppendChild(new Columns(
                    new Column(){Min=1, Max=1, BestFit=true, CustomWidth=true, Width=50, Style=8},
                    new Column(){Min=2, Max=2, BestFit=true, CustomWidth=true, Width=45}));

                var mergeCells = new MergeCells();
                // SheetData is kept so rows can be added to the element that is actually attached
                // to the worksheet.
                var sheetData = worksheetPart.Worksheet.AppendChild(new SheetData());

                // Each CellReference must agree with its row's RowIndex. Text cells use inline
                // strings, so no shared string table is needed. Running hours and mileage have no
                // DataType and are therefore numeric cells, written with the invariant culture so
                // the decimal separator is always a dot whatever the user's culture. The date cell
                // holds an OLE Automation date serial number whose fraction is the time of day, so
                // a connect time at noon gives a value ending in .5. When ConnectTime equals
                // DateTimeOffset.MinValue, it instead becomes an error-typed cell holding #N/A. In
                // that case DataType is set to Error; otherwise DataType is left null, and the
                // cell is numeric.
                sheetData.Append(
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A1",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MechanicName) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 7, CellReference = "B1",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.MechanicName) }}
                        ){ RowIndex = 1 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A2",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_Country) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 7, CellReference = "B2",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.Country?.DisplayName) }}
                        ){ RowIndex = 2 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A3",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_Date) } },
                        new Cell(){ DataType = DeviceViewModel.DeviceModel.ConnectTime == DateTimeOffset.MinValue ?
                                new EnumValue<CellValues>(CellValues.Error) : null, StyleIndex = 15, CellReference = "B3",
                            CellValue = new CellValue(DeviceViewModel.DeviceModel.ConnectTime == DateTimeOffset.MinValue ?
                                "#N/A" : DeviceViewModel.DeviceModel.ConnectTime.DateTime.ToOADate().ToString(CultureInfo.InvariantCulture))}
                        ){ RowIndex = 3 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A4",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_Customer) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 7, CellReference = "B4",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.Customer) }}
                        ){ RowIndex = 4 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A5",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MachineKind) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 7, CellReference = "B5",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.MachineKind) }}
                        ){ RowIndex = 5 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A6",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MachineRegistrationNumber) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 7, CellReference = "B6",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.MachineRegistrationNumber) }}
                        ){ RowIndex = 6 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A7",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MachineRunningHours) } },
                        new Cell(){ StyleIndex = 3, CellReference = "B7",
                            CellValue = new CellValue(serviceInfo.MachineRunningHours.ToString(CultureInfo.InvariantCulture)) }
                        ){ RowIndex = 7 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A8",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MachineMileage) } },
                        new Cell(){ StyleIndex = 3, CellReference = "B8",
                            CellValue = new CellValue(serviceInfo.MachineMileage.ToString(CultureInfo.InvariantCulture)) }
                        ){ RowIndex = 8 },
                    new Row(
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "A9",
                            InlineString = new InlineString(){ Text = new Text(Resources.ServiceInfo_MechanicRemarks) } },
                        new Cell(){ DataType = CellValues.InlineString, StyleIndex = 9, CellReference = "B9",
                            InlineString = new InlineString(){ Text = new Text(serviceInfo.MechanicRemarks) }}
                        ){ RowIndex = 9 }
                );

                // Merge definitions must follow SheetData in the worksheet schema, which is why
                // this append comes last. An empty MergeCells element is not written.
                if (mergeCells.Count() > 0)
                    worksheetPart.Worksheet.Append(mergeCells);
            }

            #endregion
        }

        #endregion
    }
}
