using System;
using System.Collections.Generic;
using System.Threading;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A wizard shown by the WizardDialog: one <see cref="CurrentPage"/> at a time, and the buttons
    /// Back, Next, Skip, Finish and Cancel, on an error page Retry and Close. A derived wizard decides
    /// which page follows which.
    /// </summary>
    public abstract class WizardViewModel : DialogViewModel
    {
        /// <summary>
        /// Raised when a page asks for a file name (its Browse button).
        /// </summary>
        public event EventHandler<RequestFileDialogEventArgs> RequestFileDialog;

        private readonly SynchronizationContext _context;
        private readonly Stack<WizardPageViewModel> _history;
        private WizardPageViewModel _currentPage;
        private CommandViewModel _backCommand;
        private CommandViewModel _nextCommand;
        private CommandViewModel _skipCommand;
        private CommandViewModel _finishCommand;
        private CommandViewModel _cancelCommand;
        private CommandViewModel _retryCommand;
        private CommandViewModel _closeCommand;

        /// <summary>
        /// Gets the page shown.
        /// </summary>
        public WizardPageViewModel CurrentPage
        {
            get { return this._currentPage; }
        }

        /// <summary>
        /// Gets a value indicating whether the current page is the last one: Finish replaces Next.
        /// </summary>
        public bool IsFinishPage
        {
            get { return this._currentPage != null && this.IsFinish(this._currentPage); }
        }

        /// <summary>
        /// Gets a value indicating whether the current page tells of a failure: Retry and Close
        /// replace the other buttons.
        /// </summary>
        public bool IsErrorPage
        {
            get { return this._currentPage != null && this.IsError(this._currentPage); }
        }

        public CommandViewModel BackCommand
        {
            get
            {
                if (this._backCommand == null)
                    this._backCommand = new CommandViewModel(Resources.Wizard_Command_Back, p => this.Back(), p => this.CanGoBack(), false, false);
                return this._backCommand;
            }
        }

        public CommandViewModel NextCommand
        {
            get
            {
                if (this._nextCommand == null)
                    this._nextCommand = new CommandViewModel(Resources.Wizard_Command_Next, p => this.Next(), p => this.CanGoNext(), true, false);
                return this._nextCommand;
            }
        }

        public CommandViewModel SkipCommand
        {
            get
            {
                if (this._skipCommand == null)
                    this._skipCommand = new CommandViewModel(Resources.Wizard_Command_Skip, p => this.Skip(), p => this.CanSkip(), false, false);
                return this._skipCommand;
            }
        }

        public CommandViewModel FinishCommand
        {
            get
            {
                if (this._finishCommand == null)
                    this._finishCommand = new CommandViewModel(Resources.Wizard_Command_Finish, p => this.Finish(), p => this.CanFinish(), true, false);
                return this._finishCommand;
            }
        }

        public CommandViewModel CancelCommand
        {
            get
            {
                if (this._cancelCommand == null)
                    this._cancelCommand = new CommandViewModel(Resources.Command_Cancel, p => this.Cancel(), p => this.CanCancel(), false, true);
                return this._cancelCommand;
            }
        }

        public CommandViewModel RetryCommand
        {
            get
            {
                if (this._retryCommand == null)
                    this._retryCommand = new CommandViewModel(Resources.Command_Retry, p => this.Retry(), p => this.CanRetry(), false, false);
                return this._retryCommand;
            }
        }

        public CommandViewModel CloseCommand
        {
            get
            {
                if (this._closeCommand == null)
                    this._closeCommand = new CommandViewModel(Resources.Command_Close, p => this.CloseWizard(), p => this.IsErrorPage, false, true);
                return this._closeCommand;
            }
        }

        #region Navigation

        public bool CanGoBack()
        {
            // Neither an irreversible page nor the page before it can be left backwards.
            return this._currentPage != null && this._history.Count > 0 && !this.IsErrorPage
                && !this._currentPage.IsIrreversible && !this._history.Peek().IsIrreversible;
        }

        public void Back()
        {
            if (!this.CanGoBack())
                return;
            this.SetCurrentPage(this._history.Pop());
        }

        public bool CanGoNext()
        {
            return this._currentPage != null && !this.IsFinishPage && !this.IsErrorPage && this._currentPage.IsValid();
        }

        public void Next()
        {
            if (!this.CanGoNext())
                return;
            this.OnNext(this._currentPage);
        }

        public bool CanSkip()
        {
            return this._currentPage != null && this._currentPage.IsOptional && !this.IsFinishPage && !this.IsErrorPage;
        }

        public void Skip()
        {
            if (!this.CanSkip())
                return;
            this.OnSkip(this._currentPage);
        }

        public bool CanFinish()
        {
            return this.IsFinishPage && this._currentPage.IsValid();
        }

        public void Finish()
        {
            if (!this.CanFinish())
                return;
            this.OnFinish();
            this.Close(true);
        }

        public virtual bool CanCancel()
        {
            return !this.IsErrorPage;
        }

        public void Cancel()
        {
            if (!this.CanCancel())
                return;
            this.OnCancel();
            this.Close(false);
        }

        public bool CanRetry()
        {
            return this.IsErrorPage && this.CanRetry(this._currentPage);
        }

        public void Retry()
        {
            if (!this.CanRetry())
                return;
            this.OnRetry(this._currentPage);
        }

        private void CloseWizard()
        {
            if (!this.IsErrorPage)
                return;
            this.OnCancel();
            this.Close(false);
        }
        #endregion

        #region For derived wizards

        /// <summary>Tells whether a page is the last page of the wizard (Finish).</summary>
        protected abstract bool IsFinish(WizardPageViewModel page);

        /// <summary>Tells whether a page tells of a failure (Retry, Close).</summary>
        protected abstract bool IsError(WizardPageViewModel page);

        /// <summary>Leaves a valid page forward; goes to the next page with <see cref="GoTo"/>.</summary>
        protected abstract void OnNext(WizardPageViewModel page);

        /// <summary>Leaves an optional page without its data; by default as Next does.</summary>
        protected virtual void OnSkip(WizardPageViewModel page)
        {
            this.OnNext(page);
        }

        /// <summary>Tells whether the step that failed can be tried again.</summary>
        protected virtual bool CanRetry(WizardPageViewModel page)
        {
            return false;
        }

        /// <summary>Tries the step that failed again.</summary>
        protected virtual void OnRetry(WizardPageViewModel page)
        { }

        /// <summary>Completes the work of the wizard before it closes with the result true.</summary>
        protected virtual void OnFinish()
        { }

        /// <summary>Undoes what is pending before the wizard closes with the result false.</summary>
        protected virtual void OnCancel()
        { }

        /// <summary>
        /// Shows a page. The page left is remembered for Back unless <paramref name="remember"/> is false.
        /// </summary>
        protected void GoTo(WizardPageViewModel page, bool remember = true)
        {
            if (page == null)
                throw new ArgumentNullException("page");
            if (remember && this._currentPage != null)
                this._history.Push(this._currentPage);
            this.SetCurrentPage(page);
        }

        /// <summary>
        /// Runs an action on the thread that created the wizard (the models report from worker
        /// threads), afterwards the buttons are queried again.
        /// </summary>
        protected void Post(Action action)
        {
            if (this._context == null)
            {
                action();
                return;
            }
            this._context.Post(state =>
            {
                action();
                CommandViewModel.InvalidateRequerySuggested();
            }, null);
        }

        /// <summary>
        /// Asks the view for a file name.
        /// </summary>
        /// <param name="fileName">The suggested name; the chosen one on return.</param>
        /// <returns><see langword="true"/> if the user chose a file.</returns>
        internal bool RequestFile(ref string fileName)
        {
            EventHandler<RequestFileDialogEventArgs> handler = this.RequestFileDialog;
            if (handler == null)
                return false;
            var e = new RequestFileDialogEventArgs(fileName);
            handler(this, e);
            if (e.Cancel)
                return false;
            fileName = e.FileName;
            return true;
        }

        /// <summary>
        /// Shows a page that was shown before (Retry), forgetting the pages shown after it.
        /// </summary>
        protected void ReturnTo(WizardPageViewModel page)
        {
            if (page == null)
                throw new ArgumentNullException("page");
            while (this._history.Count > 0 && this._history.Pop() != page)
            { }
            this.SetCurrentPage(page);
        }

        private void SetCurrentPage(WizardPageViewModel page)
        {
            this._currentPage = page;
            this.OnPropertyChanged("CurrentPage");
            this.OnPropertyChanged("IsFinishPage");
            this.OnPropertyChanged("IsErrorPage");
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The title of the wizard.</param>
        protected WizardViewModel(string displayName)
            : base(displayName)
        {
            this._context = SynchronizationContext.Current;
            this._history = new Stack<WizardPageViewModel>();
        }
        #endregion
    }
}
