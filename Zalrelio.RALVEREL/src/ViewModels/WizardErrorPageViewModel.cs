namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The page a wizard ends on when a step failed: <see cref="WizardPageViewModel.Description"/>
    /// tells which step, <see cref="Message"/> what went wrong.
    /// </summary>
    public class WizardErrorPageViewModel : WizardPageViewModel
    {
        private string _message;

        /// <summary>Gets the text of the failure, or <see langword="null"/>.</summary>
        public string Message
        {
            get
            {
                return this._message;
            }
            internal set
            {
                if (this._message != value)
                {
                    this._message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>Sets the step that failed and the text of the failure.</summary>
        internal void SetError(string description, string message)
        {
            this.Description = description;
            this.Message = message;
        }

        public override bool IsValid()
        {
            return false;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardErrorPageViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The title of the page.</param>
        /// <param name="description">The step that failed.</param>
        public WizardErrorPageViewModel(string displayName, string description)
            : base(displayName, description, false, true)
        { }
        #endregion
    }
}
