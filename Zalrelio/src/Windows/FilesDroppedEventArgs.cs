/*
 * Event data holding the dropped file names; the constructor rejects null, and the same array is
 * stored and returned without copying.
 */
using System;

namespace Zalrelio.Windows
{
	public class FilesDroppedEventArgs : EventArgs
	{
		private readonly string[] fileNames;

		public FilesDroppedEventArgs(string[] fileNames)
		{
			if (fileNames == null)
				throw new ArgumentNullException("fileNames");

			this.fileNames = fileNames;
		}

		public string[] FileNames
		{
			get
			{
				return this.fileNames;
			}
		}
	}
}
