using System.Diagnostics;

namespace Zalrelio.RALVEREL
{
	/// <summary>
	/// The trace source of the application; its switch is named like the source in the
	/// configuration file. Event ids: 6 saving a session failed, 7 opening a file failed, 8 creating
	/// the session file failed.
	/// </summary>
	internal static class TraceSources
	{
		private static TraceSource _ralverel;

		[Switch("Zalrelio.RALVEREL", typeof(SourceSwitch))]
		internal static TraceSource RALVEREL
		{
			get
			{
				if (_ralverel == null) _ralverel = new TraceSource("Zalrelio.RALVEREL");
				return _ralverel;
			}
		}
	}
}
