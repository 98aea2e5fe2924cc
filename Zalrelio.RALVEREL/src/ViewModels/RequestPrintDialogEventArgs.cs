using System.ComponentModel;
using System.Printing;
using System.Windows.Controls;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Asks the view for a printer and the pages to print. The handler sets the chosen values and
    /// <see cref="CancelEventArgs.Cancel"/> when the user cancels.
    /// </summary>
    public class RequestPrintDialogEventArgs : CancelEventArgs
    {
        /// <summary>Gets the number of pages of the document.</summary>
        public int MaxPageCount { get; private set; }

        /// <summary>Gets or sets the pages to print when <see cref="PageRangeSelection"/> is UserPages.</summary>
        public PageRange PageRange { get; set; }

        /// <summary>Gets or sets whether all pages or a range are printed.</summary>
        public PageRangeSelection PageRangeSelection { get; set; }

        /// <summary>Gets or sets the printer.</summary>
        public PrintQueue PrintQueue { get; set; }

        /// <summary>Gets or sets the settings of the print job.</summary>
        public PrintTicket PrintTicket { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestPrintDialogEventArgs"/> class with the
        /// values of the last print.
        /// </summary>
        public RequestPrintDialogEventArgs(int maxPageCount, PageRange pageRange, PageRangeSelection pageRangeSelection, PrintQueue printQueue, PrintTicket printTicket)
        {
            this.MaxPageCount = maxPageCount;
            this.PageRange = pageRange;
            this.PageRangeSelection = pageRangeSelection;
            this.PrintQueue = printQueue;
            this.PrintTicket = printTicket;
        }
    }
}
