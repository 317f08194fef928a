/*
 * Reports programmer mode when the PROGINIT environment variable has any non-whitespace value,
 * read once at construction; an unset, empty or blank variable means false.
 */
using IEnvironment = System.Abstractions.IEnvironment;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class IsProgrammerProvider : Lorlemex.Kernel.Providers.IIsProgrammerProvider
    {
        private const string _programmerEnvironmentVariable = "PROGINIT";

        public bool IsProgrammer { get; }

        public IsProgrammerProvider(IEnvironment environment)
        {
            IsProgrammer = !string.IsNullOrWhiteSpace(environment.GetEnvironmentVariable(_programmerEnvironmentVariable));
        }
    }
}
