using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The print preview of a device report: shows it, prints it and saves it as a Word document or
    /// an Excel workbook. A session log can be shown with its initial or its final values.
    /// </summary>
    public sealed class PrintPreviewViewModel : ClosableViewModel
    {
        public event EventHandler<RequestFileDialogEventArgs> RequestFileDialog;
        public event EventHandler<RequestPrintDialogEventArgs> RequestPrintDialog;
        public event EventHandler<RequestPrintProgressDialogEventArgs> RequestPrintProgressDialog;
        public event EventHandler<WritingProgressChangedEventArgs> PrintProgressChanged;
        public event EventHandler<WritingCompletedEventArgs> PrintCompleted;
        public event EventHandler<RequestMessageDialogEventArgs> RequestMessageDialog;

        // A4 in device-independent units (1/96 inch), when no printer tells its paper.
        private static readonly Size DefaultPageSize = new Size(793.7, 1122.5);

        private readonly DeviceViewModel _device;
        private DeviceViewModel _report;
        private PrintReportSnapshot _snapshot;
        private IDocumentPaginatorSource _document;
        private XpsDocument _xpsDocument;
        private Uri _packageUri;
        private Size _pageSize;
        private PrintQueue _printQueue;
        private PrintTicket _printTicket;
        private PageRange _pageRange;
        private PageRangeSelection _pageRangeSelection;
        private XpsDocumentWriter _printWriter;
        private CommandViewModel _printCommand;
        private CommandViewModel _saveCommand;

        /// <summary>Gets the report as a fixed document for a document viewer.</summary>
        public IDocumentPaginatorSource Document
        {
            get { return this._document; }
        }

        /// <summary>Gets a value indicating whether the report can show initial or final values (session logs).</summary>
        public bool HasSnapshots
        {
            get { return !this._device.IsConfiguration; }
        }

        /// <summary>Gets the values the report can show.</summary>
        public IList<PrintReportSnapshot> Snapshots
        {
            get { return new[] { PrintReportSnapshot.Initial, PrintReportSnapshot.Final }; }
        }

        /// <summary>Gets or sets the values the report shows; the report is made again.</summary>
        public PrintReportSnapshot Snapshot
        {
            get
            {
                return this._snapshot;
            }
            set
            {
                if (this._snapshot != value)
                {
                    this._snapshot = value;
                    this.OnPropertyChanged("Snapshot");
                    this.CreateReport();
                }
            }
        }

        public CommandViewModel PrintCommand
        {
            get
            {
                if (this._printCommand == null)
                    this._printCommand = new CommandViewModel(Resources.Print_Command_Print, Resources.Print_Command_Print_Description, p => this.Print(), p => this._printWriter == null);
                return this._printCommand;
            }
        }

        public CommandViewModel SaveCommand
        {
            get
            {
                if (this._saveCommand == null)
                    this._saveCommand = new CommandViewModel(Resources.Print_Command_Save, Resources.Print_Command_Save_Description, p => this.Save(), p => this._printWriter == null);
                return this._saveCommand;
            }
        }

        /// <summary>
        /// Asks for the printer and the pages, prints asynchronously and shows the progress until
        /// the job is done or the user cancels it.
        /// </summary>
        public void Print()
        {
            var handler = this.RequestPrintDialog;
            if (handler == null || this._printWriter != null)
                return;
            var e = new RequestPrintDialogEventArgs(this._document.DocumentPaginator.PageCount, this._pageRange, this._pageRangeSelection, this._printQueue, this._printTicket);
            handler(this, e);
            if (e.Cancel || e.PrintQueue == null)
                return;
            this._printQueue = e.PrintQueue;
            this._printTicket = e.PrintTicket;
            this._pageRange = e.PageRange;
            this._pageRangeSelection = e.PageRangeSelection;

            // The report is laid out again for the paper of the printer.
            Size pageSize = GetPageSize(this._printTicket, this._pageSize);
            DocumentPaginator paginator = new ReportPaginator(((IDocumentPaginatorSource)this._report.AsFlowDocument(pageSize)).DocumentPaginator, pageSize);
            if (this._pageRangeSelection == PageRangeSelection.UserPages)
                ((ReportPaginator)paginator).SetRange(this._pageRange.PageFrom, this._pageRange.PageTo);

            XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(this._printQueue);
            this._printWriter = writer;
            writer.WritingProgressChanged += (sender, args) =>
            {
                this.PrintProgressChanged?.Invoke(this, args);
            };
            writer.WritingCompleted += (sender, args) =>
            {
                this._printWriter = null;
                this.PrintCompleted?.Invoke(this, args);
                if (args.Error != null)
                    this.OnRequestMessageDialog(new RequestMessageDialogEventArgs(args.Error.Message, string.Format(Resources.Print_Progress_DisplayName, this._device.DisplayName), App.ApplicationTitle, RequestMessageDialogImage.Error));
                CommandViewModel.InvalidateRequerySuggested();
            };
            try
            {
                writer.WriteAsync(paginator, this._printTicket);
            }
            catch (Exception ex)
            {
                this._printWriter = null;
                this.OnRequestMessageDialog(new RequestMessageDialogEventArgs(ex.Message, string.Format(Resources.Print_Progress_DisplayName, this._device.DisplayName), App.ApplicationTitle, RequestMessageDialogImage.Error));
                return;
            }
            // The handler shows a modal progress dialog; the job completes while it is open.
            var progress = new RequestPrintProgressDialogEventArgs(paginator.PageCount, this._device.DisplayName);
            this.RequestPrintProgressDialog?.Invoke(this, progress);
            if (progress.Cancel && this._printWriter == writer)
                writer.CancelAsync();
        }

        /// <summary>
        /// Asks for a file name and saves the report as a Word document (.docx) or an Excel
        /// workbook (.xlsx), by the extension.
        /// </summary>
        /// <returns><see langword="true"/> if the report was saved.</returns>
        public bool Save()
        {
            var handler = this.RequestFileDialog;
            if (handler == null)
                return false;
            string suggested = this._device.FileName != null
                ? Path.ChangeExtension(this._device.FileName, ".docx")
                : Path.Combine(App.DocumentsFolder, this._device.DisplayName + ".docx");
            var e = new RequestFileDialogEventArgs(suggested);
            handler(this, e);
            if (e.Cancel || string.IsNullOrEmpty(e.FileName))
                return false;
            return this.Save(e.FileName);
        }

        /// <summary>
        /// Saves the report to a file: an Excel workbook when the name ends with .xlsx, else a Word document.
        /// </summary>
        /// <returns><see langword="true"/> if the report was saved.</returns>
        public bool Save(string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            string description = null;
            try
            {
                using (var stream = new FileStream(Path.GetFullPath(fileName), FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    if (".xlsx".Equals(Path.GetExtension(fileName), StringComparison.OrdinalIgnoreCase))
                        this._report.AsSpreadsheetDocument(stream);
                    else
                        this._report.AsWordProcessingDocument(stream, this._pageSize);
                }
            }
            catch (UnauthorizedAccessException)
            {
                description = Resources.Print_SaveError_Unauthorized_Description;
            }
            catch (DirectoryNotFoundException)
            {
                description = Resources.Print_SaveError_NotFound_Description;
            }
            catch (FileNotFoundException)
            {
                description = Resources.Print_SaveError_NotFound_Description;
            }
            catch (Exception)
            {
                description = Resources.Print_SaveError_Failed_Description;
            }
            if (description != null)
                this.OnRequestMessageDialog(new RequestMessageDialogEventArgs(description, Resources.Print_SaveError, App.ApplicationTitle, RequestMessageDialogImage.Error));
            return description == null;
        }

        private void OnRequestMessageDialog(RequestMessageDialogEventArgs e)
        {
            this.RequestMessageDialog?.Invoke(this, e);
        }

        /// <summary>
        /// Makes the report of the chosen values and its preview.
        /// </summary>
        private void CreateReport()
        {
            DeviceViewModel report = this.HasSnapshots
                ? this._device.Clone(this._snapshot == PrintReportSnapshot.Initial, this._snapshot == PrintReportSnapshot.Final)
                : this._device;
            if (this._report != null && this._report != this._device)
                this._report.Dispose();
            this._report = report;

            this.CloseDocument();
            // A document viewer shows fixed documents only: the flow document is written to an
            // XPS document in memory.
            var stream = new MemoryStream();
            Package package = Package.Open(stream, FileMode.Create, FileAccess.ReadWrite);
            this._packageUri = new Uri("pack://printpreview" + Guid.NewGuid().ToString("N") + ".xps");
            PackageStore.AddPackage(this._packageUri, package);
            this._xpsDocument = new XpsDocument(package, CompressionOption.NotCompressed, this._packageUri.AbsoluteUri);
            var paginator = new ReportPaginator(((IDocumentPaginatorSource)report.AsFlowDocument(this._pageSize)).DocumentPaginator, this._pageSize);
            XpsDocument.CreateXpsDocumentWriter(this._xpsDocument).Write(paginator);
            this._document = this._xpsDocument.GetFixedDocumentSequence();
            this.OnPropertyChanged("Document");
        }

        private void CloseDocument()
        {
            if (this._xpsDocument != null)
            {
                this._xpsDocument.Close();
                this._xpsDocument = null;
            }
            if (this._packageUri != null)
            {
                Package package = PackageStore.GetPackage(this._packageUri);
                PackageStore.RemovePackage(this._packageUri);
                if (package != null)
                    package.Close();
                this._packageUri = null;
            }
            this._document = null;
        }

        /// <summary>
        /// Gets the printable size of the paper of a print ticket, or the default size.
        /// </summary>
        private static Size GetPageSize(PrintTicket printTicket, Size defaultSize)
        {
            if (printTicket != null && printTicket.PageMediaSize != null && printTicket.PageMediaSize.Width.HasValue && printTicket.PageMediaSize.Height.HasValue)
            {
                if (printTicket.PageOrientation == PageOrientation.Landscape || printTicket.PageOrientation == PageOrientation.ReverseLandscape)
                    return new Size(printTicket.PageMediaSize.Height.Value, printTicket.PageMediaSize.Width.Value);
                return new Size(printTicket.PageMediaSize.Width.Value, printTicket.PageMediaSize.Height.Value);
            }
            return defaultSize;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.CloseDocument();
                if (this._report != null && this._report != this._device)
                    this._report.Dispose();
                this._report = null;
            }
        }

        #region Nested types

        /// <summary>
        /// The pages of the report with a footer "Page n of m", optionally a range of them only.
        /// </summary>
        private sealed class ReportPaginator : DocumentPaginator
        {
            private readonly DocumentPaginator _paginator;
            private int _first;
            private int _last = int.MaxValue;

            public ReportPaginator(DocumentPaginator paginator, Size pageSize)
            {
                this._paginator = paginator;
                this._paginator.PageSize = pageSize;
                this._paginator.ComputePageCount();
            }

            /// <summary>Limits the pages to a range (1-based, both included).</summary>
            public void SetRange(int from, int to)
            {
                this._first = Math.Max(0, from - 1);
                this._last = Math.Max(this._first, to - 1);
            }

            public override DocumentPage GetPage(int pageNumber)
            {
                int number = this._first + pageNumber;
                DocumentPage page = this._paginator.GetPage(number);
                var visual = new ContainerVisual();
                visual.Children.Add(page.Visual);
                var footer = new DrawingVisual();
                using (DrawingContext context = footer.RenderOpen())
                {
                    var text = new FormattedText(string.Format(Resources.Print_PageFooter, number + 1, this._paginator.PageCount),
                        System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 10, Brushes.Black);
                    // Centred in the bottom margin of the page (one inch).
                    context.DrawText(text, new Point((page.Size.Width - text.Width) / 2, page.Size.Height - 48 - text.Height / 2));
                }
                visual.Children.Add(footer);
                return new DocumentPage(visual, page.Size, page.BleedBox, page.ContentBox);
            }

            public override bool IsPageCountValid
            {
                get { return this._paginator.IsPageCountValid; }
            }

            public override int PageCount
            {
                get { return Math.Max(0, Math.Min(this._last + 1, this._paginator.PageCount) - this._first); }
            }

            public override Size PageSize
            {
                get { return this._paginator.PageSize; }
                set { this._paginator.PageSize = value; }
            }

            public override IDocumentPaginatorSource Source
            {
                get { return this._paginator.Source; }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintPreviewViewModel"/> class.
        /// </summary>
        /// <param name="device">The device whose report is shown.</param>
        public PrintPreviewViewModel(DeviceViewModel device)
            : base(Resources.Print_DisplayName)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            this._device = device;
            this._pageRangeSelection = PageRangeSelection.AllPages;
            this._pageSize = DefaultPageSize;
            try
            {
                // The paper of the default printer, if there is one.
                using (var server = new LocalPrintServer())
                {
                    PrintQueue queue = server.DefaultPrintQueue;
                    this._pageSize = GetPageSize(queue.UserPrintTicket ?? queue.DefaultPrintTicket, DefaultPageSize);
                }
            }
            catch
            {
                // No printer: the default size.
            }
            this.CreateReport();
        }
        #endregion
    }
}
