using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;
using Resources = Zalrelio.RALVEREL.Properties.Resources;

namespace Zalrelio.RALVEREL.Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void EveryResourceStringExists()
		{
			var missing = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
				.Where(p => p.PropertyType == typeof(string) && p.GetValue(null) == null)
				.Select(p => p.Name)
				.ToList();

			Assert.Empty(missing);
		}

		// The callers pass these many arguments to string.Format / TraceEvent; each must show up.
		[Theory]
		[InlineData(nameof(Resources.Main_Command_About), 1)]
		[InlineData(nameof(Resources.Main_Command_About_Description), 1)]
		[InlineData(nameof(Resources.Main_OpenError), 1)]
		[InlineData(nameof(Resources.Main_DisconnectError_Unsaved), 1)]
		[InlineData(nameof(Resources.Main_DisconnectMultipleError_Unsaved), 2)]
		[InlineData(nameof(Resources.Print_Progress_DisplayName), 1)]
		[InlineData(nameof(Resources.Print_Progress_Description), 2)]
		[InlineData(nameof(Resources.Trace_OpenFailed), 2)]
		[InlineData(nameof(Resources.Trace_CreateFileFailed), 3)]
		[InlineData(nameof(Resources.Trace_SaveFailed), 4)]
		public void FormatStringsShowEveryArgument(string key, int count)
		{
			var args = Enumerable.Range(0, count).Select(i => (object) ("<arg" + i + ">")).ToArray();

			var text = string.Format(Resources.ResourceManager.GetString(key), args);

			Assert.All(args, a => Assert.Contains((string) a, text));
		}

		// Each file dialog sets Filter, FilterIndex (1-based) and DefaultExt; the selected filter must
		// exist and offer the default extension.
		[Theory]
		[InlineData(nameof(Resources.Main_OpenFileDialog_Filter), 2, ".ralverel-log")]
		[InlineData(nameof(Resources.ConnectWizardRequestFileDialog_Filter), 1, ".ralverel-log")]
		[InlineData(nameof(Resources.Device_RequestImportFileDialog_Filter), 3, ".ralverel-par")]
		[InlineData(nameof(Resources.Device_RequestExportFileDialog_Filter), 1, ".ralverel-par")]
		[InlineData(nameof(Resources.Device_RequestSaveCopyFileDialog_Filter), 1, ".ralverel-log")]
		[InlineData(nameof(Resources.LicenseImportWizardRequestFileDialog_Filter), 2, ".ralverel-lic")]
		[InlineData(nameof(Resources.UpdateFirmwareWizardRequestFileDialog_Filter), 2, ".dfu")]
		[InlineData(nameof(Resources.Print_SaveFileDialog_Filter), 1, ".docx")]
		[InlineData(nameof(Resources.Print_SaveFileDialog_Filter), 2, ".xlsx")]
		public void FileDialogFiltersOfferTheDefaultExtension(string key, int filterIndex, string defaultExt)
		{
			var parts = Resources.ResourceManager.GetString(key).Split('|');

			Assert.True(parts.Length % 2 == 0 && parts.Length >= filterIndex * 2, key);
			Assert.Contains("*" + defaultExt, parts[filterIndex * 2 - 1].Split(';'));
		}

		// The splash screen, the device type images and the group icons are looked up in the app's
		// WPF resources ("<assembly>.g.resources", keys in lower case).
		[Fact]
		public void EveryImageTheProgramNamesIsBuiltIn()
		{
			var assembly = typeof(Resources).Assembly;
			var names = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"))
				.Cast<DictionaryEntry>().Select(e => (string) e.Key).ToList();
			// The group icons are opened with Application.GetResourceStream(new Uri(value)): absolute pack URIs.
			const string prefix = "pack://application:,,,/Zalrelio.RALVEREL;component/";
			var groupIcons = new[] { "Debug", "Diagnosis", "History", "Info", "Parameters", "TotalCounters" }
				.Select(g => Resources.ResourceManager.GetString("DeviceItemGroup_" + g + "_ImageUri"))
				.Select(u => u.StartsWith(prefix, StringComparison.Ordinal) ? u.Substring(prefix.Length) : u);
			var images = new[] { "Graphics/SplashScreen.tif", "Graphics/SingleLine.tif", "Graphics/EcoPlus.tif", "Graphics/Oilmaster.tif", "Graphics/Twin.tif", "Graphics/QuestionMark.tif" }
				.Concat(groupIcons);

			Assert.All(images, i => Assert.Contains(i.ToLowerInvariant(), names));
		}
	}
}
