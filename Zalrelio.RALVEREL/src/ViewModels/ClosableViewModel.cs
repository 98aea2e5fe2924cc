using System;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A view model that its view can be asked to close.
    /// </summary>
    public abstract class ClosableViewModel : ViewModel
    {
        /// <summary>
        /// Raised when the view model asks its view to close. The view closes on it.
        /// </summary>
        public event EventHandler RequestClose;

        /// <summary>
        /// Asks the view to close. <see cref="RequestClose"/> is raised before this method returns,
        /// unless an override of <see cref="OnRequestClose"/> refuses the close by not calling its base.
        /// </summary>
        public void Close()
        {
            this.OnRequestClose();
        }

        /// <summary>
        /// Raises <see cref="RequestClose"/>.
        /// </summary>
        protected virtual void OnRequestClose()
        {
            EventHandler handler = this.RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ClosableViewModel"/> class.
        /// </summary>
        internal ClosableViewModel()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClosableViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The display name.</param>
        protected ClosableViewModel(string displayName)
            : base(displayName)
        { }
        #endregion
    }
}
