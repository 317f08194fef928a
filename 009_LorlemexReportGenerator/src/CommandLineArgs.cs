/*
 * Holds the pipe name passed after -n on the command line.
 */
namespace Lorlemex.ReportGenerator
{
	public class CommandLineArgs
	{
		public string NamedPipeName { get; }

		public CommandLineArgs(string pipename)
		{
			NamedPipeName = pipename;
		}
	}
}
