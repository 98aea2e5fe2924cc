/*
 * Accepts dropped files only when their extension is one of three application extensions, compared
 * case-insensitively.
 */
using System;
using System.Runtime.InteropServices;
using Zalrelio.Windows;

namespace Zalrelio.RALVEREL
{
	/// <summary>
	/// Exposed to COM under a fixed GUID.
	/// </summary>
	[ComVisible(true)]
	[Guid("44B05734-091B-4829-B2AA-93C8A1198021")]
	public class AppDropTarget : FilesDropTarget
	{
		/// <inheritdoc/>
		public override Boolean IsFileTypeAccepted(String extension)
		{
			return (String.Compare(extension, ".ralverel-log", StringComparison.OrdinalIgnoreCase) == 0 ||
					String.Compare(extension, ".ralverel-lic", StringComparison.OrdinalIgnoreCase) == 0 ||
					String.Compare(extension, ".ralverel-par", StringComparison.OrdinalIgnoreCase) == 0);
		}
	}
}
