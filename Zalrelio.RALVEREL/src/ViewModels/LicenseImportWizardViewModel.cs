using System;
using System.IO;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Imports a licence file: the file page, a summary of the licence, the import, the finish page.
    /// A file that is no valid licence ends on the error page; the installed licence stays as it was.
    /// </summary>
    public sealed class LicenseImportWizardViewModel : WizardViewModel
    {
        private readonly WizardFilePageViewModel _filePage;
        private readonly LicenseImportWizardSummaryPageViewModel _summaryPage;
        private readonly WizardPageViewModel _finishPage;
        private readonly WizardErrorPageViewModel _errorPage;

        /// <summary>Gets the page with the licence file name.</summary>
        public WizardFilePageViewModel FilePage
        {
            get { return this._filePage; }
        }

        protected override bool IsFinish(WizardPageViewModel page)
        {
            return page == this._finishPage;
        }

        protected override bool IsError(WizardPageViewModel page)
        {
            return page == this._errorPage;
        }

        protected override bool CanRetry(WizardPageViewModel page)
        {
            return true;
        }

        protected override void OnRetry(WizardPageViewModel page)
        {
            this.ReturnTo(this._filePage);
        }

        protected override void OnNext(WizardPageViewModel page)
        {
            if (page == this._filePage)
                this.ReadLicense();
            else if (page == this._summaryPage)
                this.ImportLicense();
        }

        /// <summary>
        /// Reads the file and checks that it is a licence.
        /// </summary>
        private void ReadLicense()
        {
            string xml;
            License license;
            try
            {
                xml = File.ReadAllText(Path.GetFullPath(this._filePage.FileName));
                license = License.FromXml(xml);
            }
            catch (Exception ex)
            {
                // Unreadable, not XML, or not a licence.
                this._errorPage.Message = ex.Message;
                this.GoTo(this._errorPage);
                return;
            }
            this._summaryPage.SetLicense(license, xml);
            this.GoTo(this._summaryPage);
        }

        /// <summary>
        /// Installs the licence that the summary shows.
        /// </summary>
        private void ImportLicense()
        {
            var settings = Security.Properties.Settings.Default;
            string previous = settings.License;
            try
            {
                settings.License = this._summaryPage.Xml;
                settings.Save();
            }
            catch (Exception ex)
            {
                settings.License = previous;
                this._errorPage.Message = ex.Message;
                this.GoTo(this._errorPage);
                return;
            }
            this.GoTo(this._finishPage);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseImportWizardViewModel"/> class.
        /// </summary>
        /// <param name="fileName">The licence file to offer, or <see langword="null"/>.</param>
        public LicenseImportWizardViewModel(string fileName)
            : base(Resources.LicenseImportWizard_DisplayName)
        {
            this._filePage = new WizardFilePageViewModel(this, Resources.LicenseImportWizardFilePage_DisplayName, Resources.LicenseImportWizardFilePage_Description,
                fileName, true, Resources.LicenseImportWizardFilePage_FileNameMissing, Resources.LicenseImportWizardFilePage_FileNameInvalid,
                Resources.LicenseImportWizardFilePage_FileNameNonExisting, Resources.LicenseImportWizardFilePage_FileNameNonExistingDirectory);
            this._summaryPage = new LicenseImportWizardSummaryPageViewModel();
            this._finishPage = new WizardPageViewModel(Resources.LicenseImportWizardFinishPage_DisplayName, Resources.LicenseImportWizardFinishPage_Description, false, true);
            this._errorPage = new WizardErrorPageViewModel(Resources.LicenseImportWizardErrorPage_DisplayName, Resources.LicenseImportWizardErrorPage_Description);
            this.GoTo(this._filePage);
        }
        #endregion
    }
}
