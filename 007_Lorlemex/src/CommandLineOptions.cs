using CommandLine;
using Lorlemex.Infrastructure;

namespace Lorlemex
{
    /// <summary>
    /// The program's command line. Company and single user are the options the help text shows;
    /// the others start a module other than the scheduler.
    /// </summary>
    public class CommandLineOptions : ICommandLineOptions
    {
        [Option('c', "company", Required = false, HelpText = "The company ID to load")]
        public string Company { get; set; }

        [Option('m', "module", Required = false, HelpText = "The module to load")]
        public string Module { get; set; }

        [Option('d', "description", Required = false, HelpText = "The function description")]
        public string Description { get; set; }

        [Option('e', "entrypoint", Required = false, HelpText = "The function entry point")]
        public uint? EntryPoint { get; set; }

        [Option('s', "securitystatus", Required = false, HelpText = "The security status")]
        public char? SecurityStatus { get; set; }

        [Option('i', "singleuser", Required = false, HelpText = "Load in single user mode")]
        public bool SingleUser { get; set; }
    }
}
