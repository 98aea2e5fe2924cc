/*
 * Shortens a file path to fit a pixel width when drawn in a given WPF typeface and size. Leading
 * directories are replaced by an ellipsis, while the root and last component are kept.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Zalrelio
{
	public static class StringExtension
	{
		public static string CompactPath(this String str, CultureInfo culture, Typeface typeface, double emSize, double maxWidth)
		{
			if (String.IsNullOrEmpty(str))
				return str;

			FormattedText formattedText = new FormattedText(
				str,
				culture,
				FlowDirection.LeftToRight,
				typeface,
				emSize,
				Brushes.Black)
			{
				MaxLineCount = 1,
				Trimming = TextTrimming.None
			};

			if (formattedText.Width <= maxWidth)
				return str;

			string root = Path.GetPathRoot(str);

			// Components exclude the root and any trailing separator, with "..." placed first. A
			// root longer than two characters loses its trailing separator so that joining does
			// not double it.
			IList<string> components = new List<string>(str.Substring(root.Length).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
				.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));

			components.Insert(0, "...");

			if (root.Length > 2)
				root = root.TrimEnd(Path.DirectorySeparatorChar);

			// Directories are removed just after the ellipsis, so at least the ellipsis and the
			// last component remain; C:\a\b\c.txt first becomes C:\...\b\c.txt.
			int position = 2;

			if (root != String.Empty)
			{
				position = 3;
				components.Insert(0, root);
			}

			string separator = Path.DirectorySeparatorChar.ToString();

			while (formattedText.Width > maxWidth && components.Count > position)
			{
				components.RemoveAt(position - 1);

				str = String.Join(separator, components);

				formattedText = new FormattedText(
					str,
					culture,
					FlowDirection.LeftToRight,
					typeface,
					emSize,
					Brushes.Black)
				{
					MaxLineCount = 1,
					Trimming = TextTrimming.None
				};
			}

			// If even the shortest form is too wide, the first element is dropped: the root, or
			// the ellipsis when there is no root.
			if (formattedText.Width > maxWidth && components.Count > 2)
			{
				components.RemoveAt(0);

				str = String.Join(separator, components);
			}

			return str;
		}
	}
}
