using System;
using System.Linq;
using System.Reflection;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The about dialog: the program and its version, and to whom it is licensed.
    /// </summary>
    public sealed class AboutViewModel : DialogViewModel
    {
        private CommandViewModel _closeCommand;

        /// <summary>Gets the program title and version.</summary>
        public string Features { get; private set; }

        /// <summary>Gets who the program is licensed to (or by whom it is provided, without a licence).</summary>
        public string LicensedTo { get; private set; }

        /// <summary>Gets the user ID of the licence; <see langword="null"/> without a licence.</summary>
        public string UserID { get; private set; }

        /// <summary>Gets a value indicating whether <see cref="UserID"/> is given.</summary>
        public bool HasUserID
        {
            get { return this.UserID != null; }
        }

        public CommandViewModel CloseCommand
        {
            get
            {
                if (this._closeCommand == null)
                    this._closeCommand = new CommandViewModel(Resources.Command_Close, p => this.Close(true), null, true, true);
                return this._closeCommand;
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutViewModel"/> class.
        /// </summary>
        public AboutViewModel()
            : base(Resources.About_DisplayName)
        {
            this.Features = string.Format(Resources.About_Features, App.ApplicationTitle, App.Version);
            License license = null;
            try
            {
                if (!string.IsNullOrEmpty(Security.Properties.Settings.Default.License))
                    license = License.FromXml(Security.Properties.Settings.Default.License);
            }
            catch
            {
                // An unreadable licence is shown as no licence.
            }
            if (license != null)
            {
                string name = string.Join(" ", new[] { license.FirstName, license.LastName }.Where(s => s != null));
                this.LicensedTo = string.Format(Resources.About_LicensedTo, name, license.Company);
                this.UserID = string.Format(Resources.About_UserID, license.UserID);
            }
            else
            {
                var company = (Assembly.GetEntryAssembly() ?? typeof(AboutViewModel).Assembly)
                    .GetCustomAttributes(typeof(AssemblyCompanyAttribute), false).Cast<AssemblyCompanyAttribute>().FirstOrDefault();
                this.LicensedTo = string.Format(Resources.About_NoLicense, company?.Company);
            }
        }
        #endregion
    }
}
