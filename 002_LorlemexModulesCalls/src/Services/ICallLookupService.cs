/*
 * Asynchronous lookups that return sets of distinct call references, either by responsibility or
 * by search text.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorlemex.Modules.Calls.Services
{
    public interface ICallLookupService
    {
        Task<HashSet<string>> CallReferencesForResponsibilityAsync(string responsibility);
        Task<HashSet<string>> CallReferencesSearch(string searchText);
    }
}
