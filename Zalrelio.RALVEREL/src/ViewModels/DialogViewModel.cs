namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A view model shown in a modal dialog; its <see cref="Result"/> becomes the dialog result.
    /// </summary>
    public abstract class DialogViewModel : ClosableViewModel
    {
        private bool? _result;

        /// <summary>
        /// Gets the result of the dialog: <see langword="true"/> when it was confirmed (OK, Finish),
        /// <see langword="false"/> when it was cancelled, <see langword="null"/> while it is open.
        /// </summary>
        public bool? Result
        {
            get
            {
                return this._result;
            }
            protected set
            {
                if (this._result != value)
                {
                    this._result = value;
                    this.OnPropertyChanged("Result");
                }
            }
        }

        /// <summary>
        /// Sets the result and asks the view to close.
        /// </summary>
        /// <param name="result">The dialog result.</param>
        protected void Close(bool? result)
        {
            this.Result = result;
            this.Close();
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The title of the dialog.</param>
        protected DialogViewModel(string displayName)
            : base(displayName)
        { }
        #endregion
    }
}
