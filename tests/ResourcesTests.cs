using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using Xunit;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;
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

		// The views name each registered item, its groups and the enum values they show by keys built at run time
		// (DeviceItemItemViewModel, DeviceItemGroupViewModel: owner type name without "DeviceModel", then the name;
		// DeviceCommandViewModel: the confirmation text; EnumToDisplayNameConverter: enum type and member name). A key
		// without text shows as "[Name]".
		[Fact]
		public void EveryRegisteredItemGroupAndShownEnumValueHasText()
		{
			Type[] types;
			try { types = typeof(DeviceModel).Assembly.GetTypes(); }
			catch (ReflectionTypeLoadException e) { types = e.Types; } // the converters need WPF, which Mono lacks
			Func<Type, bool> isModel = t => { try { return typeof(DeviceModel).IsAssignableFrom(t); } catch (TypeLoadException) { return false; } };
			var owners = types.Where(t => t != null && isModel(t)).ToList(); // view models with WPF fields cannot be set up here
			foreach (var owner in owners)
			{
				// A model whose registration throws leaves out the items after the fault; the others are checked.
				try { RuntimeHelpers.RunClassConstructor(owner.TypeHandle); } catch (TypeInitializationException) { }
			}
			var items = owners.SelectMany(o => DeviceItemModel.GetRegisteredParameters(o).Cast<DeviceItemModel>()
				.Concat(DeviceItemModel.GetRegisteredCommands(o)).Concat(DeviceItemModel.GetRegisteredErrors(o))
				.Concat(DeviceItemModel.GetRegisteredEvents(o))).Distinct().ToList();
			Func<Type, string, string> key = (o, name) => o.Name.Substring(0, o.Name.Length - nameof(DeviceModel).Length) + name;
			IEnumerable<DeviceItemGroupModel> Path(DeviceItemGroupModel g) { for (; g != null; g = g.Parent) yield return g; }
			var groups = items.SelectMany(i => Path(i.Group));
			var deviceTypes = Enum.GetValues(typeof(DeviceType)).Cast<DeviceType>()
				.SelectMany(t => new[] { t.IsTypeValid() ? t : DeviceType.Unknown, t.IsGroupValid() ? t.GetGroup() : DeviceType.Unknown });
			var values = items.Where(i => i.ItemType != null && i.ItemType.IsEnum).SelectMany(i => Enum.GetValues(i.ItemType).Cast<object>())
				.Concat(items.SelectMany(i => new[] { i.AccessLevelRead, i.AccessLevelWrite }).Where(l => l != AccessLevel.None).Cast<object>())
				.Concat(deviceTypes.Cast<object>()).Concat(Enum.GetValues(typeof(Gender)).Cast<object>());
			var keys = items.Select(i => "DeviceItemItem_" + key(i.OwnerType, i.Name) + "_DisplayName")
				.Concat(items.OfType<DeviceCommandModel>().Where(c => c.Confirm).Select(c => "DeviceItemItem_" + key(c.OwnerType, c.Name) + "_Confirmation_Description"))
				.Concat(groups.Select(g => "DeviceItemGroup_" + key(g.OwnerType, g.Name) + "_DisplayName"))
				.Concat(values.SelectMany(v => v.ToString().Split(new[] { ", " }, StringSplitOptions.None).Select(n => "Enum_" + v.GetType().Name + n)));
			var missing = keys.Distinct().Where(k => Resources.ResourceManager.GetString(k) == null).ToList();

			Assert.Empty(missing);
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
