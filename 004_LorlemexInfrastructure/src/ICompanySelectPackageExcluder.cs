/*
 * Declares a check that maps a Package to a true or false answer.
 */
namespace Lorlemex.Infrastructure
{
    using Lorlemex.Parameters;

    public interface ICompanySelectPackageExcluder
    {
        bool IsExcluded(Package package);
    }
}
