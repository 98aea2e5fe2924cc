using System.ComponentModel;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Asks the view for a file name. The handler sets <see cref="FileName"/> and
    /// <see cref="CancelEventArgs.Cancel"/> when the user cancels; the raiser checks Cancel first.
    /// </summary>
    public class RequestFileDialogEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Gets or sets the file name: the suggested one when raised, the chosen one when handled.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestFileDialogEventArgs"/> class.
        /// </summary>
        public RequestFileDialogEventArgs()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestFileDialogEventArgs"/> class.
        /// </summary>
        /// <param name="fileName">The suggested file name, or <see langword="null"/>.</param>
        public RequestFileDialogEventArgs(string fileName)
        {
            this.FileName = fileName;
        }
    }
}
