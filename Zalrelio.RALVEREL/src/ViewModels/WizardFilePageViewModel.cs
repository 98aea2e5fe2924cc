using System;
using System.ComponentModel;
using System.IO;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A wizard page with a file name box and a Browse button. The file name is checked as it is
    /// typed; <see cref="IDataErrorInfo"/> gives the text of what is wrong with it.
    /// </summary>
    public class WizardFilePageViewModel : WizardPageViewModel, IDataErrorInfo
    {
        private readonly WizardViewModel _wizard;
        private readonly bool _mustExist;
        private readonly string _missingText;
        private readonly string _invalidText;
        private readonly string _nonExistingText;
        private readonly string _nonExistingDirectoryText;
        private string _fileName;
        private CommandViewModel _browseCommand;

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if (this._fileName != value)
                {
                    this._fileName = value;
                    this.OnPropertyChanged("FileName");
                    this.OnPropertyChanged("FileNameError");
                }
            }
        }

        /// <summary>
        /// Gets the text of what is wrong with the file name, or <see langword="null"/> if it is good.
        /// </summary>
        public string FileNameError
        {
            get { return this.CheckFileName(this._fileName); }
        }

        /// <summary>
        /// Gets the command that lets the user choose the file in a file dialog.
        /// </summary>
        public CommandViewModel BrowseCommand
        {
            get
            {
                if (this._browseCommand == null)
                    this._browseCommand = new CommandViewModel(Resources.Command_Browse, null, p => this.Browse());
                return this._browseCommand;
            }
        }

        /// <summary>
        /// Asks the view for the file, starting from the name in the box.
        /// </summary>
        public void Browse()
        {
            string fileName = this._fileName;
            if (this._wizard.RequestFile(ref fileName))
                this.FileName = fileName;
        }

        public override bool IsValid()
        {
            return this.FileNameError == null;
        }

        /// <summary>
        /// Checks a file name: given when required, a valid path to a file, in an existing directory,
        /// naming an existing file when it must exist. A bare name of a file that need not exist is
        /// good: its directory is chosen later.
        /// </summary>
        /// <returns>The text of the fault, or <see langword="null"/>.</returns>
        internal string CheckFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return this._mustExist ? this._missingText : null;
            string fullName;
            try
            {
                if (fileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                    return this._invalidText;
                string name = Path.GetFileName(fileName);
                if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    return this._invalidText;
                if (!this._mustExist && name == fileName)
                    return null;
                fullName = Path.GetFullPath(fileName);
            }
            catch (ArgumentException)
            {
                return this._invalidText;
            }
            catch (NotSupportedException)
            {
                return this._invalidText;
            }
            catch (PathTooLongException)
            {
                return this._invalidText;
            }
            if (!Directory.Exists(Path.GetDirectoryName(fullName)))
                return this._nonExistingDirectoryText;
            if (this._mustExist && !File.Exists(fullName))
                return this._nonExistingText;
            return null;
        }

        #region IDataErrorInfo

        string IDataErrorInfo.Error
        {
            get { return this.FileNameError; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return columnName == "FileName" ? this.FileNameError : null; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardFilePageViewModel"/> class.
        /// </summary>
        /// <param name="wizard">The wizard that asks the view for the file.</param>
        /// <param name="displayName">The title of the page.</param>
        /// <param name="description">The subtitle of the page.</param>
        /// <param name="fileName">The file name the box starts with.</param>
        /// <param name="mustExist">Whether the file must be given and exist (a file to read).</param>
        /// <param name="missingText">The text when a required name is missing.</param>
        /// <param name="invalidText">The text when the name is no valid file name.</param>
        /// <param name="nonExistingText">The text when a file to read does not exist.</param>
        /// <param name="nonExistingDirectoryText">The text when the directory does not exist.</param>
        internal WizardFilePageViewModel(WizardViewModel wizard, string displayName, string description, string fileName, bool mustExist,
            string missingText, string invalidText, string nonExistingText, string nonExistingDirectoryText)
            : base(displayName, description, false, false)
        {
            if (wizard == null)
                throw new ArgumentNullException("wizard");
            this._wizard = wizard;
            this._fileName = fileName;
            this._mustExist = mustExist;
            this._missingText = missingText;
            this._invalidText = invalidText;
            this._nonExistingText = nonExistingText;
            this._nonExistingDirectoryText = nonExistingDirectoryText;
        }
        #endregion
    }
}
