using System.ComponentModel;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Asks the view to show the progress of a print job until it completes. The handler sets
    /// <see cref="CancelEventArgs.Cancel"/> when the user cancels the job.
    /// </summary>
    public class RequestPrintProgressDialogEventArgs : CancelEventArgs
    {
        /// <summary>Gets the number of pages being printed.</summary>
        public int PageCount { get; private set; }

        /// <summary>Gets the title of the document being printed.</summary>
        public string Title { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestPrintProgressDialogEventArgs"/> class.
        /// </summary>
        public RequestPrintProgressDialogEventArgs(int pageCount, string title)
        {
            this.PageCount = pageCount;
            this.Title = title;
        }
    }
}
