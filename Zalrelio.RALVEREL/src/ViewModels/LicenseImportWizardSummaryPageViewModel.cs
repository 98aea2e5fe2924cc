using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// The summary page of the licence import: who the licence is for and what it grants.
    /// </summary>
    public sealed class LicenseImportWizardSummaryPageViewModel : WizardPageViewModel
    {
        private License _license;

        /// <summary>Gets the XML of the licence, as it is installed.</summary>
        internal string Xml { get; private set; }

        /// <summary>Gets the name of the user: gender, first and last name as far as given.</summary>
        public string Name
        {
            get
            {
                if (this._license == null)
                    return null;
                var parts = new List<string>();
                if (System.Enum.IsDefined(typeof(Gender), this._license.Gender))
                    parts.Add(Resources.ResourceManager.GetString("Enum_Gender" + this._license.Gender) ?? this._license.Gender.ToString());
                parts.AddRange(new[] { this._license.FirstName, this._license.LastName }.Where(s => s != null));
                return string.Join(" ", parts);
            }
        }

        public string Company
        {
            get { return this._license?.Company; }
        }

        public string Address
        {
            get { return this._license?.Address; }
        }

        public string Email
        {
            get { return this._license?.Email; }
        }

        public string Phone
        {
            get { return this._license?.Phone; }
        }

        public string UserID
        {
            get { return this._license?.UserID; }
        }

        public string UserReference
        {
            get { return this._license?.UserReference; }
        }

        /// <summary>Gets the features: device type, access level, from, to.</summary>
        public IList<LicenseFeature> Features
        {
            get { return this._license?.Features; }
        }

        internal void SetLicense(License license, string xml)
        {
            this._license = license;
            this.Xml = xml;
            foreach (var property in new[] { "Name", "Company", "Address", "Email", "Phone", "UserID", "UserReference", "Features" })
                this.OnPropertyChanged(property);
        }

        public override bool IsValid()
        {
            return this._license != null;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseImportWizardSummaryPageViewModel"/> class.
        /// </summary>
        public LicenseImportWizardSummaryPageViewModel()
            : base(Resources.LicenseImportWizardSummaryPage_DisplayName, Resources.LicenseImportWizardSummaryPage_Description, false, false)
        { }
        #endregion
    }
}
