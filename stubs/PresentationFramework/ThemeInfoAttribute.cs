// Stand-in for WPF's ThemeInfoAttribute and ResourceDictionaryLocation (see the project file): only what
// Mono needs to read the attribute off an assembly.
namespace System.Windows
{
	public enum ResourceDictionaryLocation
	{
		None = 0,
		SourceAssembly = 1,
		ExternalAssembly = 2
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ThemeInfoAttribute : Attribute
	{
		public ThemeInfoAttribute(ResourceDictionaryLocation themeDictionaryLocation, ResourceDictionaryLocation genericDictionaryLocation)
		{
			this.ThemeDictionaryLocation = themeDictionaryLocation;
			this.GenericDictionaryLocation = genericDictionaryLocation;
		}

		public ResourceDictionaryLocation ThemeDictionaryLocation { get; }

		public ResourceDictionaryLocation GenericDictionaryLocation { get; }
	}
}
