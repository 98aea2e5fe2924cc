namespace Zalrelio.RALVEREL.ViewModels
{
    public class WizardIntermediatePageViewModel : WizardPageViewModel
    {
        /// <summary>
        /// Sealed to false, so no subclass can report this step as valid.
        /// </summary>
        public sealed override bool IsValid()
        {
            return false;
        }

        public sealed override bool IsIrreversible
        {
            get { return true; }
            // Assignments are accepted and dropped, so the getter returns true whatever is
            // assigned.
            protected set { }
        }

        public sealed override bool IsOptional
        {
            get { return false; }
            // Likewise ignored; the step is never optional.
            protected set { }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardIntermediatePageViewModel"/> class.
        /// </summary>
        internal WizardIntermediatePageViewModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardIntermediatePageViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The display name.</param>
        public WizardIntermediatePageViewModel(string displayName)
            : this(displayName, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardIntermediatePageViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The display name.</param>
        /// <param name="description">The description.</param>
        public WizardIntermediatePageViewModel(string displayName, string description)
            : base(displayName, description, false, false) { }
        #endregion
    }
}
