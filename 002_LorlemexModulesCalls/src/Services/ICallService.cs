/*
 * Loads a single call model from its call reference string.
 */
using Lorlemex.Modules.Calls.Models;

namespace Lorlemex.Modules.Calls.Services
{
    public interface ICallService
    {
        Call Read(string callReference);
    }
}
