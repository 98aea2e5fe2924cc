using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            /// <summary>
            /// The value types written as numbers.
            /// </summary>
            private static readonly HashSet<Type> numericTypes = new HashSet<Type>
            {
                typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
                typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal)
            };

            /// <summary>
            /// Saves the report to the specified stream: a sheet with the service information, one
            /// sheet per root group, and the device itself in a custom XML part, from which
            /// <see cref="DeviceViewModel.FromFile"/> opens the workbook again.
            /// </summary>
            public void SaveReport(Stream stream)
            {
                // As for the word processing report, the parts are written when the document is
                // disposed; the stream must stay open and writable until then.
                using (var spreadsheet = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook, true))
                {
                    WorkbookPart workbookPart = spreadsheet.AddWorkbookPart();
                    workbookPart.Workbook = new Workbook();
                    workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = CreateStyles();
                    Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                    // Service info first when present, then each root group not excluded from the
                    // report, in the order of the view.
                    if (DeviceViewModel.ServiceInfo != null)
                        ProcessServiceInfo(DeviceViewModel.ServiceInfo, sheets, workbookPart);
                    foreach (var item in
                        from vm in CollectionViewSource.GetDefaultView(DeviceViewModel.Items).Cast<DeviceItemGroupRootViewModel>()
                        where !vm.ExcludeReport
                        select vm)
                    {
                        ProcessRootGroup(item, sheets, workbookPart);
                    }
                    // Set the package properties.
                    spreadsheet.PackageProperties.Created = DateTime.Now;
                    spreadsheet.PackageProperties.Title = DeviceViewModel.DisplayName;
                    spreadsheet.PackageProperties.Revision = "1";
                    spreadsheet.PackageProperties.ContentStatus = "Final";
                    // Add the extended file properties.
                    ExtendedFilePropertiesPart extendedFilePropertiesPart = spreadsheet.AddExtendedFilePropertiesPart();
                    extendedFilePropertiesPart.Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties
                        {
                            Application = new DocumentFormat.OpenXml.ExtendedProperties.Application
                            {
                                Text = App.ApplicationTitle
                            }
                        };
                    CustomFilePropertiesPart customFilePropertiesPart = spreadsheet.AddCustomFilePropertiesPart();
                    customFilePropertiesPart.Properties = new DocumentFormat.OpenXml.CustomProperties.Properties(
                        new DocumentFormat.OpenXml.CustomProperties.CustomDocumentProperty
                        {
                            FormatId = "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}",
                            PropertyId = 2,
                            Name = "Source",
                            VTLPWSTR = new DocumentFormat.OpenXml.VariantTypes.VTLPWSTR(DeviceViewModel.FileName)
                        });
                    // The device model in the data store, with the item id that FromFile looks for.
                    var customXmlPart = workbookPart.AddCustomXmlPart(CustomXmlPartType.CustomXml);
                    var xmlPropertiesPart = customXmlPart.AddNewPart<CustomXmlPropertiesPart>();
                    xmlPropertiesPart.DataStoreItem = new DocumentFormat.OpenXml.CustomXmlDataProperties.DataStoreItem() { ItemId = ooxmlDataStoreItemId };
                    using (Stream newXmlStream = customXmlPart.GetStream(FileMode.Create, FileAccess.Write))
                    {
                        DeviceViewModel.DeviceModel.Save(newXmlStream, true);
                    }
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="SpreadsheetReportFormatter"/> class.
            /// </summary>
            /// <param name="deviceViewModel">The device view model.</param>
            internal SpreadsheetReportFormatter(DeviceViewModel deviceViewModel) : base(deviceViewModel) { }
        }
    }
}
