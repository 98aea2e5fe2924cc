using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A command with the texts a view shows for it: <see cref="ViewModel.DisplayName"/> is the
    /// button or menu text (with its access key), <see cref="Description"/> the tool tip.
    /// </summary>
    public class CommandViewModel : ViewModel, ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        /// <summary>
        /// Gets the description of the command, shown as its tool tip; <see langword="null"/> if none.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the command is the default button of its view (Enter).
        /// </summary>
        public bool IsDefault { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the command is the cancel button of its view (Escape).
        /// </summary>
        public bool IsCancel { get; private set; }

        /// <summary>
        /// The command manager of WPF asks every command again when the user acts; the view models
        /// call <see cref="InvalidateRequerySuggested"/> when a state changes without user input.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return this._canExecute == null || this._canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            this._execute(parameter);
        }

        /// <summary>
        /// Asks the views to query the commands again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvalidateRequerySuggested()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandViewModel"/> class for a command that
        /// can always execute.
        /// </summary>
        public CommandViewModel(string displayName, string description, Action<object> execute)
            : this(displayName, description, execute, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The text of the command.</param>
        /// <param name="description">The tool tip of the command, or <see langword="null"/>.</param>
        /// <param name="execute">Executes the command with the command parameter.</param>
        /// <param name="canExecute">Tells whether the command can execute; <see langword="null"/> if always.</param>
        public CommandViewModel(string displayName, string description, Action<object> execute, Predicate<object> canExecute)
            : base(displayName)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            this._execute = execute;
            this._canExecute = canExecute;
            this.Description = description;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandViewModel"/> class for a button.
        /// </summary>
        /// <param name="displayName">The text of the command.</param>
        /// <param name="execute">Executes the command with the command parameter.</param>
        /// <param name="canExecute">Tells whether the command can execute; <see langword="null"/> if always.</param>
        /// <param name="isDefault">Whether the command is the default button.</param>
        /// <param name="isCancel">Whether the command is the cancel button.</param>
        public CommandViewModel(string displayName, Action<object> execute, Predicate<object> canExecute, bool isDefault, bool isCancel)
            : this(displayName, null, execute, canExecute)
        {
            this.IsDefault = isDefault;
            this.IsCancel = isCancel;
        }
        #endregion
    }
}
