/*
 * Starts the application and routes outside input to one view model. Main hooks a crash logger,
 * probes the per-user configuration, deletes and rebuilds it if it is corrupt, upgrades settings
 * when needed, and then hands control to an ApplicationManager. OnStartup sets the culture and
 * TextBox behaviour, creates the MainViewModel and the main window, and then shows warnings about
 * a rebuilt configuration or a missing license. Command-line arguments and dropped files both go
 * to ParseCommandLineArguments on that view model, and OnExit disposes it. The static properties
 * read assembly metadata lazily and cache it.
 */
using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.ViewModels;
using Zalrelio.Windows;
using SecuritySettings = Zalrelio.RALVEREL.Security.Properties.Settings;

namespace Zalrelio.RALVEREL
{
	/// <summary>The application class.</summary>
	public partial class App : ICommandLineArgumentsProcessor, IDroppedFilesProcessor
	{
		/// <summary>
		/// Shared between the static Main, which sets it after deleting a broken user.config, and
		/// OnStartup, which reads it to warn the user.
		/// </summary>
		private static bool _corruptedConfig;
		private static string _applicationTitle;
		private static string _documentsFolder;
		private static Version _version;
		/// <summary>
		/// Stays null until OnStartup, so the processor methods use ?. and drop any arguments or
		/// files that arrive earlier.
		/// </summary>
		private MainViewModel _mainViewModel;

		/// <summary>Gets the application title.</summary>
		/// <value>The application title..</value>
		public static string ApplicationTitle
		{
			get
			{
				// Only a real title is cached. With no entry assembly or an empty title attribute,
				// the fallback is worked out again on every read.
				if (_applicationTitle == null)
				{
					var entryAssembly = Assembly.GetEntryAssembly();
					if (entryAssembly == null) return String.Empty;
					var titleAttribute = entryAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false).Cast<AssemblyTitleAttribute>().FirstOrDefault();
					// Falls back to the assembly file name, so a Location ending in "Tool.exe"
					// gives "Tool".
					if (String.IsNullOrEmpty(titleAttribute?.Title)) return Path.GetFileNameWithoutExtension(entryAssembly.Location);
					_applicationTitle = titleAttribute.Title;
				}
				return _applicationTitle;
			}
		}

		/// <summary>Gets the documents folder.</summary>
		/// <value>The documents folder.</value>
		public static String DocumentsFolder
		{
			get
			{
				// As with the title, the temp path fallback is never cached, so a later read tries
				// to create the folder again.
				if (_documentsFolder == null)
				{
					var productAttribute = Assembly.GetEntryAssembly()?.
						GetCustomAttributes(typeof(AssemblyProductAttribute), false).Cast<AssemblyProductAttribute>().FirstOrDefault();
					if (String.IsNullOrEmpty(productAttribute?.Product)) return Path.GetTempPath();
					try
					{
						// The folder is the user's Personal special folder plus the product name.
						// CreateDirectory does nothing if the folder already exists.
						var pathName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), productAttribute.Product);
						Directory.CreateDirectory(pathName);
						_documentsFolder = pathName;
					}
					catch
					{
						// Any failure, such as a denied or invalid path, falls back to the temp
						// path, so callers always get a folder string.
						return Path.GetTempPath();
					}
				}
				return _documentsFolder;
			}
		}

		/// <summary>Gets the version.</summary>
		/// <value>The version.</value>
		public static Version Version
		{
			get
			{
				// If TryParse fails, for example on "1.2.3-beta", _version stays null, so the
				// attribute is read again on each call and null is returned.
				if (_version == null)
				{
					var versionAttribute = Assembly.GetEntryAssembly()?.
						GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false).Cast<AssemblyInformationalVersionAttribute>().FirstOrDefault();
					if (String.IsNullOrEmpty(versionAttribute?.InformationalVersion)) return null;
					Version.TryParse(versionAttribute.InformationalVersion, out _version);
				}
				return _version;
			}
		}

		/// <summary>The main entry-point for this application.</summary>
		/// <param name="args">The arguments.</param>
		/// <returns></returns>
		[STAThread]
		public static int Main(string[] args)
		{
			// Registered before anything else, so crashes during the configuration steps below are
			// also logged.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			try
			{
				// The opened configuration is thrown away; the call only serves to raise
				// ConfigurationErrorsException when a config file cannot be parsed.
				ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
			}
			catch (ConfigurationErrorsException ex)
			{
				// Only a broken per-user file is deleted. Errors from any other config file are
				// caught and ignored.
				if (!String.IsNullOrEmpty(ex.Filename) && ex.Filename.EndsWith("user.config", StringComparison.OrdinalIgnoreCase))
				{
					_corruptedConfig = true;
					if (File.Exists(ex.Filename)) File.Delete(ex.Filename);
				}
			}
			// The upgrade also runs after a deletion, so settings from an earlier version can be
			// copied into the fresh file.
			if (_corruptedConfig || Settings.Default.UpgradeRequired) UpgradeConfig();
			// The Run result becomes the process exit code.
			using (var applicationManager = new ApplicationManager<App, AppDropTarget>(Settings.Default.SingleInstance, "Graphics/SplashScreen.tif"))
				return applicationManager.Run(args);
		}

		/// <inheritdoc />
		protected override void OnStartup(StartupEventArgs e)
		{
			// The culture is rebuilt from the current LCID with user overrides enabled and becomes
			// the default for new threads.
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(CultureInfo.CurrentCulture.LCID, true);
			// Caps the undo history of every TextBox at 10 steps.
			TextBoxBase.UndoLimitProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(10));
			EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotKeyboardFocusEvent, new RoutedEventHandler(TextBox_GotKeyboardFocus));
			// Set before the main window creates any TextBox, because these preferences cannot be
			// changed once they have been used.
			FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;
			this._mainViewModel = new MainViewModel();
			var mainWindow = new MainWindow(this._mainViewModel);
			mainWindow.Show();
			// The warnings below come after Show so the main window can own them.
			base.OnStartup(e);
			if (_corruptedConfig) TaskDialog.Show(mainWindow, global::Zalrelio.RALVEREL.Properties.Resources.Main_CorruptedConfig_Description, global::Zalrelio.RALVEREL.Properties.Resources.Main_CorruptedConfig, ApplicationTitle, TaskDialogButton.OK, TaskDialogImage.Warning);
			// Skipped when there are arguments, so starting with a file, such as a license file,
			// shows no license warning.
			if (String.IsNullOrEmpty(SecuritySettings.Default.License) && e.Args.Length == 0) TaskDialog.Show(mainWindow, global::Zalrelio.RALVEREL.Properties.Resources.Main_NoLicense_Description, global::Zalrelio.RALVEREL.Properties.Resources.Main_NoLicense, ApplicationTitle, TaskDialogButton.OK, TaskDialogImage.Warning);
		}

		/// <inheritdoc />
		protected override void OnExit(ExitEventArgs e)
		{
			base.OnExit(e);
			// Disposed after the base class has handled the exit.
			if (this._mainViewModel != null) this._mainViewModel.Dispose();
		}

		#region ICommandLineArgumentsProcessor Members

		/// <summary>
		/// Arguments passed to the application reach the view model here.
		/// </summary>
		void ICommandLineArgumentsProcessor.ProcessCommandLineArguments(String[] args)
		{
			this._mainViewModel?.ParseCommandLineArguments(args);
		}

		#endregion

		#region IDroppedFilesProcessor Members

		/// <summary>
		/// Dropped files take the same path as command-line arguments.
		/// </summary>
		void IDroppedFilesProcessor.ProcessDroppedFiles(String[] fileNames)
		{
			this._mainViewModel?.ParseCommandLineArguments(fileNames);
		}

		#endregion

		/// <summary>
		/// If copying settings from a previous version fails, both settings sets are reloaded
		/// instead. UpgradeRequired is then cleared and saved so the upgrade runs only once.
		/// </summary>
		private static void UpgradeConfig()
		{
			try
			{
				Settings.Default.Upgrade();
				SecuritySettings.Default.Upgrade();
			}
			catch (ConfigurationErrorsException)
			{
				Settings.Default.Reload();
				SecuritySettings.Default.Reload();
			}
			SecuritySettings.Default.Save();
			Settings.Default.UpgradeRequired = false;
			Settings.Default.Save();
		}

		/// <summary>
		/// Appends a round-trip ("o") timestamp and the exception text to CrashReport.txt in
		/// DocumentsFolder. Every failure is swallowed because the process is already failing.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Nothing should escape this function")]
		private static void CurrentDomain_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
		{
			try
			{
				File.AppendAllText(Path.Combine(DocumentsFolder, "CrashReport.txt"), $"{DateTime.Now:o}:{Environment.NewLine}{e.ExceptionObject}{Environment.NewLine}{Environment.NewLine}");
			}
			catch
			{ }
		}

		/// <summary>
		/// Selects all text whenever a TextBox gets keyboard focus, but only when the element that
		/// received focus is itself the TextBox.
		/// </summary>
		private static void TextBox_GotKeyboardFocus(Object sender, RoutedEventArgs e)
		{
			var textBox = e.OriginalSource as TextBox;
			textBox?.SelectAll();
		}
	}
}
