using System.ComponentModel;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Asks the view to show a message. The handler sets <see cref="CancelEventArgs.Cancel"/> when
    /// the user did not answer OK.
    /// </summary>
    public class RequestMessageDialogEventArgs : CancelEventArgs
    {
        /// <summary>Gets the text of the message.</summary>
        public string Content { get; private set; }

        /// <summary>Gets the main instruction (the headline) of the message.</summary>
        public string MainInstruction { get; private set; }

        /// <summary>Gets the caption of the message window.</summary>
        public string Caption { get; private set; }

        /// <summary>Gets the image of the message.</summary>
        public RequestMessageDialogImage Image { get; private set; }

        /// <summary>Gets the buttons of the message.</summary>
        public RequestMessageDialogButtons Buttons { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestMessageDialogEventArgs"/> class with
        /// an OK button.
        /// </summary>
        public RequestMessageDialogEventArgs(string content, string mainInstruction, string caption, RequestMessageDialogImage image)
            : this(content, mainInstruction, caption, image, RequestMessageDialogButtons.OK)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestMessageDialogEventArgs"/> class.
        /// </summary>
        public RequestMessageDialogEventArgs(string content, string mainInstruction, string caption, RequestMessageDialogImage image, RequestMessageDialogButtons buttons)
        {
            this.Content = content;
            this.MainInstruction = mainInstruction;
            this.Caption = caption;
            this.Image = image;
            this.Buttons = buttons;
        }
    }
}
