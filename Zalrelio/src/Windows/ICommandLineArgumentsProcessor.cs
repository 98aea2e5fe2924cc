namespace Zalrelio.Windows
{
	/// <summary>
	/// Implemented by the application to receive its start-up arguments and those that a second
	/// instance forwards to it.
	/// </summary>
	public interface ICommandLineArgumentsProcessor
	{
		void ProcessCommandLineArguments(string[] args);
	}
}
