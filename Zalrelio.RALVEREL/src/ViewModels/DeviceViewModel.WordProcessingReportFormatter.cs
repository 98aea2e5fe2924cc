/*
 * Builds the device report as a WordprocessingML package and holds a helper that tests whether a
 * value's type counts as numeric. SaveReport creates the package on the caller's stream and adds
 * the styles part. It fills the body through FillReport, then adds the document properties, the
 * header and footer, the page layout and the settings. Last, it embeds the device model as a
 * custom XML part. The package is only complete once the using block disposes it, which writes
 * every part to the stream.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using System.Data;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed partial class DeviceViewModel : ClosableViewModel
    {
        #region WordProcessing Report Formatter
        /// <summary>
        /// A report formatter based on OpenXml.
        /// </summary>
        /// <seealso cref="Zalrelio.RALVEREL.ViewModels.DeviceViewModel.TextReportFormatter{DocumentFormat.OpenXml.Wordprocessing.Body,DocumentFormat.OpenXml.Wordprocessing.Table}" />
        private partial class WordProcessingReportFormatter : TextReportFormatter<Body, Table>
        {
            /// <summary>
            /// Saves the report to the specified stream.
            /// </summary>
            public void SaveReport(Stream stream)
            {
                // The final true turns on auto-save, so edits are written to the stream when the
                // document is disposed; the caller still owns the stream and must keep it open
                // until this method returns.
                using (var word = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document, true))
                {
                    MainDocumentPart mainPart = word.AddMainDocumentPart();
                    // The styles part is added before the body is filled, so the style ids that
                    // the report content and the header and footer use resolve against it.
                    mainPart.AddNewPart<StyleDefinitionsPart>().Styles = CreateStyles();
                    Body body = new Body();
                    mainPart.Document = new Document
                        {
                            Body = body,
                        };
                    // FillReport appends the report content to the body. Because it runs before
                    // the section properties are appended, those properties end up as the body's
                    // last child, which is where WordprocessingML requires them.
                    FillReport(body);
                    // Set the package properties.
                    word.PackageProperties.Created = DateTime.Now;
                    // The title comes from the owning view model's display name, the same text
                    // that is repeated in the page header below.
                    word.PackageProperties.Title = DeviceViewModel.DisplayName;
                    word.PackageProperties.Revision = "1";
                    // The Final content status works together with the _MarkAsFinal custom
                    // property added below.
                    word.PackageProperties.ContentStatus = "Final";
                    // Add the extended file properties.
                    ExtendedFilePropertiesPart extendedFilePropertiesPart = word.AddExtendedFilePropertiesPart();
                    extendedFilePropertiesPart.Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties
                        {
                            Application = new DocumentFormat.OpenXml.ExtendedProperties.Application
                            {
                                Text = App.ApplicationTitle
                            }
                        };
                    CustomFilePropertiesPart customFilePropertiesPart = word.AddCustomFilePropertiesPart();
                    // Each custom property gets its own PropertyId within this part; a new entry
                    // needs an id not already used here.
                    customFilePropertiesPart.Properties = new DocumentFormat.OpenXml.CustomProperties.Properties(
                        new DocumentFormat.OpenXml.CustomProperties.CustomDocumentProperty
                        {
                            FormatId = "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}",
                            PropertyId = 2,
                            Name = "Source",
                            VTLPWSTR = new DocumentFormat.OpenXml.VariantTypes.VTLPWSTR(DeviceViewModel.FileName)
                        },
                        new DocumentFormat.OpenXml.CustomProperties.CustomDocumentProperty
                        {
                            FormatId = "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}",
                            PropertyId = 3,
                            Name = "_MarkAsFinal",   // preserve the status
                            VTBool = new DocumentFormat.OpenXml.VariantTypes.VTBool("true")
                        });
                    // The header and footer parts must exist in the main part before GetIdOfPart
                    // can return the relationship ids that the section properties use to reference
                    // them.
                    HeaderPart headerPart = mainPart.AddNewPart<HeaderPart>();
                    // The tab before the title moves it to a tab stop set by the Header paragraph
                    // style rather than to the left margin.
                    headerPart.Header = new Header(
                        new Paragraph(
                            new Run(
                                new TabChar(),
                                new Text(DeviceViewModel.DisplayName + " - " + App.ApplicationTitle))
                        )
                        {
                            ParagraphProperties = new ParagraphProperties
                            {
                                ParagraphStyleId = new ParagraphStyleId
                                {
                                    Val = "Header"
                                }
                            }
                        });
                    FooterPart footerPart = mainPart.AddNewPart<FooterPart>();
                    // PAGE and NUMPAGES are field codes; the 1 in each run is only cached display
                    // text, and the word processor replaces it when it updates the fields.
                    footerPart.Footer = new Footer(
                        new Paragraph(
                            new Run(
                                new TabChar(),
                                new TabChar(),
                                new Text("Page ") { Space = SpaceProcessingModeValues.Preserve }),
                            new SimpleField(new Run(new Text("1"))) { Instruction = "PAGE" },
                            new Run(new Text(" of ") { Space = SpaceProcessingModeValues.Preserve }),
                            new SimpleField(new Run(new Text("1"))) { Instruction = "NUMPAGES" }
                        )
                        {
                            ParagraphProperties = new ParagraphProperties
                            {
                                ParagraphStyleId = new ParagraphStyleId
                                {
                                    Val = "Footer"
                                }
                            }
                        });
                    // Multiplying by 15 converts the 1/96-inch units of a WPF Size into the
                    // twentieths of a point that OpenXml page size and margins use. For example,
                    // 816 by 1056 becomes 12240 by 15840. Top and Bottom are cast to int because
                    // OpenXml types those margins as signed, unlike Left and Right.
                    body.Append(
                        new SectionProperties(
                            new HeaderReference
                            {
                                Id = mainPart.GetIdOfPart(headerPart),
                                Type = HeaderFooterValues.Default
                            },
                            new FooterReference
                            {
                                Id = mainPart.GetIdOfPart(footerPart),
                                Type = HeaderFooterValues.Default
                            },
                            new PageSize
                            {
                                Width = (uint)(PageSize.Width * 15),
                                Height = (uint)(PageSize.Height * 15)
                            },
                            new PageMargin
                            {
                                Left = (uint)(PageMargin.Left * 15),
                                Top = (int)(PageMargin.Top * 15),
                                Right = (uint)(PageMargin.Right * 15),
                                Bottom = (int)(PageMargin.Bottom * 15),
                                Header = 708,
                                Footer = 708,
                                Gutter = 0
                            }
                        ));
                    // Set the compatibility mode of the document.
                    DocumentSettingsPart documentSettingsPart = mainPart.AddNewPart<DocumentSettingsPart>();
                    // A compatibility mode of 15 asks the word processor to lay out the document
                    // with its newer layout rules instead of an older compatibility mode.
                    documentSettingsPart.Settings = new Settings(
                        new Compatibility(
                            new CompatibilitySetting { Name = CompatSettingNameValues.CompatibilityMode, Uri = "http://schemas.microsoft.com/office/word", Val = "15" }
                        ));
                    // The device model is stored in the package as custom XML, so the report
                    // carries the data it was built from.
                    var customXmlPart = mainPart.AddCustomXmlPart(CustomXmlPartType.CustomXml);
                    var xmlPropertiesPart = customXmlPart.AddNewPart<CustomXmlPropertiesPart>(); // create custom properties part
                    // The data store item id identifies this custom XML part inside the package.
                    xmlPropertiesPart.DataStoreItem = new DocumentFormat.OpenXml.CustomXmlDataProperties.DataStoreItem() { ItemId = ooxmlDataStoreItemId };
                    // FileMode.Create replaces any content the new part's stream already holds
                    // before the model is written.
                    using (Stream newXmlStream = customXmlPart.GetStream(FileMode.Create, FileAccess.Write))
                    {
                        DeviceViewModel.DeviceModel.Save(newXmlStream, true);
                    }
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="WordProcessingReportFormatter"/> class.
            /// </summary>
            /// <param name="deviceViewModel">The device view model.</param>
            /// <param name="pageSize">Size of the page.</param>
            internal WordProcessingReportFormatter(DeviceViewModel deviceViewModel, Size pageSize) : base(deviceViewModel, pageSize) { }
        }
        #endregion

        #region Spreadsheet Report Formatter
        /// <summary>
        /// Base class for formatters that produce tabular reports.
        /// </summary>
        /// <seealso cref="Zalrelio.RALVEREL.ViewModels.DeviceViewModel.ReportFormatter" />
        private partial class SpreadsheetReportFormatter : ReportFormatter
        {
            /// <summary>
            /// Tells whether a value's runtime type, after any Nullable wrapper is removed, is in
            /// the numericTypes set. A null value throws NullReferenceException at the GetType
            /// call.
            /// </summary>
            private static bool IsNumericType(object value)
            {
                Type valueType = value.GetType();
                // GetUnderlyingType returns null for a type that is not Nullable, so the ?? falls
                // back to the type itself; int and int? both end up checked as int.
                Type nonNullableType = Nullable.GetUnderlyingType(valueType) ?? valueType;
                return numericTypes.Contains(nonNullableType);
            }
        }
        #endregion
    }
}
