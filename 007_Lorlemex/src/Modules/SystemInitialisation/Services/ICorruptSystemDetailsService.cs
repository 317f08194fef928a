/*
 * Reads the corruption details of one company into a CorruptSystemModel.
 */
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.Parameters;

namespace Lorlemex.Modules.SystemInitialisation.Services;

public interface ICorruptSystemDetailsService
{
    CorruptSystemModel ReadCorruptSystemInformation(Company company);
}
