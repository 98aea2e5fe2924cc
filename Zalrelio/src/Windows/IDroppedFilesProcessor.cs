namespace Zalrelio.Windows
{
	/// <summary>
	/// Implemented by the application to receive the files dropped on it.
	/// </summary>
	public interface IDroppedFilesProcessor
	{
		void ProcessDroppedFiles(string[] fileNames);
	}
}
