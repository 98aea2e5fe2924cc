/*
 * Drives the licence import wizard, the file checks of the wizard pages and the options dialog
 * through their view models, with no window shown. xunit makes a new instance for each test, so
 * each test gets its own temporary folder, created by the constructor and deleted with its files
 * by Dispose. Tests write the files they need into that folder with Write, and the theories put
 * the folder's path in place of {dir} in their data. The licence setting is saved when the
 * instance is made and restored and saved again in Dispose, because the tests overwrite it.
 */
using System;
using System.IO;
using Xunit;
using Zalrelio.RALVEREL.ViewModels;
using Resources = Zalrelio.RALVEREL.Properties.Resources;
using SecuritySettings = Zalrelio.RALVEREL.Security.Properties.Settings;

namespace Zalrelio.RALVEREL.Tests
{
	// The view-model tests that run without WPF: the licence import wizard and the file pages of the
	// wizards. They change the licence setting; xunit.runner.json runs one test class at a time.
	public class ViewModelTests : IDisposable
	{
		/// <summary>
		/// The licence the valid-case tests install; the tests compare the setting with it
		/// character for character, and the summary page shows its UserID.
		/// </summary>
		private const String LicenceXml =
			"<License><UserID>654321</UserID><FirstName>Jan</FirstName><LastName>Holm</LastName><Company>Holm AB</Company>" +
			"<Features><Feature DeviceType=\"Twin3\" AccessLevel=\"Level100\" From=\"2024-01-01\" To=\"2030-12-31\" /></Features></License>";

		/// <summary>
		/// The "N" format gives the Guid as 32 hex digits without hyphens, so each instance has its
		/// own folder name.
		/// </summary>
		private readonly String _folder = Path.Combine(Path.GetTempPath(), "vmtests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Read when the instance is made, before any test changes it, so that Dispose can put it
		/// back.
		/// </summary>
		private readonly String _savedLicense = SecuritySettings.Default.License;

		public ViewModelTests()
		{
			Directory.CreateDirectory(this._folder);
		}

		/// <summary>
		/// Save writes the restored licence to the stored settings, since a test's change was made
		/// on the shared settings object.
		/// </summary>
		public void Dispose()
		{
			SecuritySettings.Default.License = this._savedLicense;
			SecuritySettings.Default.Save();
			Directory.Delete(this._folder, true);
		}

		/// <summary>
		/// Returns the full path, which the tests hand to the wizard as its file name.
		/// </summary>
		private String Write(String name, String content)
		{
			var path = Path.Combine(this._folder, name);
			File.WriteAllText(path, content);
			return path;
		}

		[Fact]
		public void LicenseImport_InstallsAValidLicenceAndFinishes()
		{
			// The empty licence is what the check before the summary's Next compares against.
			SecuritySettings.Default.License = "<License />";
			using (var wizard = new LicenseImportWizardViewModel(this.Write("a.ralverel-lic", LicenceXml)))
			{
				wizard.Next();
				var summary = Assert.IsType<LicenseImportWizardSummaryPageViewModel>(wizard.CurrentPage);
				Assert.Equal("654321", summary.UserID);
				Assert.Equal("<License />", SecuritySettings.Default.License); // nothing installed before the summary's Next

				wizard.Next();

				Assert.True(wizard.IsFinishPage);
				Assert.Equal(LicenceXml, SecuritySettings.Default.License);
				Assert.False(wizard.CanGoBack()); // the import cannot be gone back over
				wizard.Finish();
				Assert.True(wizard.Result);
			}
		}

		[Fact]
		public void LicenseImport_AnInvalidFileEndsOnTheErrorPageAndKeepsTheLicence()
		{
			// An installed licence is set first, so the test shows that a failed import leaves it
			// as it was.
			SecuritySettings.Default.License = LicenceXml;
			using (var wizard = new LicenseImportWizardViewModel(this.Write("b.ralverel-lic", "<License><UserID>12</UserID><Features /></License>")))
			{
				wizard.Next();

				Assert.True(wizard.IsErrorPage);
				Assert.False(wizard.CanGoNext());
				Assert.Equal(LicenceXml, SecuritySettings.Default.License);
				wizard.Retry(); // back to the file
				Assert.Same(wizard.FilePage, wizard.CurrentPage);
			}
		}

		[Fact]
		public void Browse_TakesTheChosenFileAndKeepsTheNameOnCancel()
		{
			var chosen = this.Write("c.ralverel-lic", LicenceXml);
			// The file name given here is never written; it is the name the dialog handler should
			// receive as its suggestion.
			using (var wizard = new LicenseImportWizardViewModel("old.ralverel-lic"))
			{
				String suggested = null;
				var cancel = false;
				wizard.RequestFileDialog += (sender, e) =>
				{
					suggested = e.FileName;
					e.FileName = chosen;
					e.Cancel = cancel;
				};

				wizard.FilePage.BrowseCommand.Execute(null);
				Assert.Equal("old.ralverel-lic", suggested);
				Assert.Equal(chosen, wizard.FilePage.FileName);

				// The handler still sets e.FileName to the chosen file, so the page keeping its
				// own name shows that a cancelled dialog's name is ignored.
				cancel = true;
				wizard.FilePage.FileName = "kept.ralverel-lic";
				wizard.FilePage.Browse();
				Assert.Equal("kept.ralverel-lic", wizard.FilePage.FileName);
			}
		}

		// A file to read (licence, firmware) must be given and exist.
		[Theory]
		[InlineData(null, "Missing")]
		[InlineData("{dir}/", "Invalid")]
		[InlineData("{dir}/x\0y.ralverel-lic", "Invalid")]
		[InlineData("{dir}/none/x.ralverel-lic", "NonExistingDirectory")]
		[InlineData("{dir}/x.ralverel-lic", "NonExisting")]
		[InlineData("{dir}/there.ralverel-lic", null)]
		public void FilePage_ChecksAFileToRead(String fileName, String fault)
		{
			// Only this file exists; every other case names a path that was never written.
			this.Write("there.ralverel-lic", LicenceXml);
			using (var wizard = new LicenseImportWizardViewModel(fileName?.Replace("{dir}", this._folder)))
			{
				// A fault of "Missing" expects the resource
				// LicenseImportWizardFilePage_FileNameMissing; a null fault expects no error and
				// Next enabled.
				String expected = fault == null ? null : Resources.ResourceManager.GetString("LicenseImportWizardFilePage_FileName" + fault);
				Assert.Equal(expected, wizard.FilePage.FileNameError);
				Assert.Equal(fault == null, wizard.CanGoNext());
			}
		}

		// The session file of the connect wizard is optional: empty is an automatic name, a bare name
		// goes to the documents folder, a path needs an existing directory.
		[Theory]
		[InlineData(null, null)]
		[InlineData("session.ralverel-log", null)]
		[InlineData("{dir}/new.ralverel-log", null)]
		[InlineData("{dir}/none/new.ralverel-log", "NonExistingDirectory")]
		[InlineData("{dir}/", "Invalid")]
		public void ConnectSelectPage_ChecksTheSessionFile(String fileName, String fault)
		{
			// The page is built with a licence import wizard that has no file as its owner.
			using (var wizard = new LicenseImportWizardViewModel(null))
			{
				var page = new ConnectWizardSelectPageViewModel(wizard);
				page.FileName = fileName?.Replace("{dir}", this._folder);

				String expected = fault == null ? null : Resources.ResourceManager.GetString("ConnectWizardSelectPage_FileName" + fault);
				Assert.Equal(expected, page.FileNameError);
				Assert.False(page.IsValid()); // no device chosen
			}
		}

		// Multiple instances are the opposite of the SingleInstance setting; only OK writes.
		[Fact]
		public void Options_OkWritesTheSettingsAndCancelLeavesThem()
		{
			var settings = Zalrelio.RALVEREL.Properties.Settings.Default;
			// Both values are kept so that the finally block can restore them even when an
			// assertion fails.
			bool autoConnect = settings.AutoConnect, singleInstance = settings.SingleInstance;
			try
			{
				using (var options = new OptionsViewModel())
				{
					Assert.Equal(!singleInstance, options.MultipleInstances);
					options.AutoConnect = !autoConnect;
					options.CancelCommand.Execute(null);
					Assert.False(options.Result);
				}
				Assert.Equal(autoConnect, settings.AutoConnect);

				using (var options = new OptionsViewModel())
				{
					options.AutoConnect = !autoConnect;
					// Setting MultipleInstances to the old SingleInstance value stores the
					// opposite, which the last assertion checks.
					options.MultipleInstances = singleInstance;
					options.OkCommand.Execute(null);
					Assert.True(options.Result);
				}
				Assert.Equal(!autoConnect, settings.AutoConnect);
				Assert.Equal(!singleInstance, settings.SingleInstance);
			}
			finally
			{
				settings.AutoConnect = autoConnect;
				settings.SingleInstance = singleInstance;
				settings.Save();
			}
		}
	}
}
