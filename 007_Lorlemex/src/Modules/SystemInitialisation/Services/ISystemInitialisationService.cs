/*
 * Initialises either the new or the existing systems in a company group, each returning a bool.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Modules.SystemInitialisation.Services;

public interface ISystemInitialisationService
{
    bool InitialiseNewSystemsInGroup(CompanyGroup group);
    bool InitialiseExistingSystemsInGroup(CompanyGroup group);
}
