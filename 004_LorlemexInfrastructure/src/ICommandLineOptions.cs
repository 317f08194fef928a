/*
 * Settable options for company, module, description, entry point, security status and single-user
 * mode.
 */
namespace Lorlemex.Infrastructure
{
    public interface ICommandLineOptions
    {
        string Company { get; set; }
        string Module { get; set; }
        string Description { get; set; }
        uint? EntryPoint { get; set; }
        char? SecurityStatus { get; set; }
        bool SingleUser { get; set; }
    }
}
