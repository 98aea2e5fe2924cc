using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The options dialog. The settings are written on OK only.
    /// </summary>
    public sealed class OptionsViewModel : DialogViewModel
    {
        private bool _autoConnect;
        private bool _multipleInstances;
        private CommandViewModel _okCommand;
        private CommandViewModel _cancelCommand;

        /// <summary>
        /// Gets or sets a value indicating whether devices are connected as soon as they are found.
        /// </summary>
        public bool AutoConnect
        {
            get
            {
                return this._autoConnect;
            }
            set
            {
                if (this._autoConnect != value)
                {
                    this._autoConnect = value;
                    this.OnPropertyChanged("AutoConnect");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the program may run more than once at a time
        /// (takes effect at the next start).
        /// </summary>
        public bool MultipleInstances
        {
            get
            {
                return this._multipleInstances;
            }
            set
            {
                if (this._multipleInstances != value)
                {
                    this._multipleInstances = value;
                    this.OnPropertyChanged("MultipleInstances");
                }
            }
        }

        public CommandViewModel OkCommand
        {
            get
            {
                if (this._okCommand == null)
                    this._okCommand = new CommandViewModel(Resources.Command_OK, p => this.Ok(), null, true, false);
                return this._okCommand;
            }
        }

        public CommandViewModel CancelCommand
        {
            get
            {
                if (this._cancelCommand == null)
                    this._cancelCommand = new CommandViewModel(Resources.Command_Cancel, p => this.Close(false), null, false, true);
                return this._cancelCommand;
            }
        }

        /// <summary>
        /// Writes and saves the settings and closes the dialog.
        /// </summary>
        public void Ok()
        {
            Settings.Default.AutoConnect = this._autoConnect;
            Settings.Default.SingleInstance = !this._multipleInstances;
            Settings.Default.Save();
            this.Close(true);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsViewModel"/> class with the current settings.
        /// </summary>
        public OptionsViewModel()
            : base(Resources.Options_DisplayName)
        {
            this._autoConnect = Settings.Default.AutoConnect;
            this._multipleInstances = !Settings.Default.SingleInstance;
        }
        #endregion
    }
}
