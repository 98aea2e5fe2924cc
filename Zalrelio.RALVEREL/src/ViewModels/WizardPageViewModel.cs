namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A page of a wizard: <see cref="ViewModel.DisplayName"/> is its title, <see cref="Description"/> its subtitle.
    /// </summary>
    public class WizardPageViewModel : ViewModel
    {
        private string _description;

        /// <summary>
        /// Gets the subtitle of the page.
        /// </summary>
        public string Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                if (this._description != value)
                {
                    this._description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Tells whether the page holds what the wizard needs to go on; Next is enabled only then.
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether the page can be skipped.
        /// </summary>
        public virtual bool IsOptional { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether the step of the page cannot be undone: the wizard does not
        /// go back from it, nor back to it.
        /// </summary>
        public virtual bool IsIrreversible { get; protected set; }

        /// <summary>
        /// Raises <see cref="ViewModel.PropertyChanged"/> for a property of the page.
        /// </summary>
        internal void Notify(string propertyName)
        {
            this.OnPropertyChanged(propertyName);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageViewModel"/> class.
        /// </summary>
        internal WizardPageViewModel()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The title of the page.</param>
        /// <param name="description">The subtitle of the page.</param>
        /// <param name="isOptional">Whether the page can be skipped.</param>
        /// <param name="isIrreversible">Whether the step of the page cannot be undone.</param>
        public WizardPageViewModel(string displayName, string description, bool isOptional, bool isIrreversible)
            : base(displayName)
        {
            this._description = description;
            this.IsOptional = isOptional;
            this.IsIrreversible = isIrreversible;
        }
        #endregion
    }
}
