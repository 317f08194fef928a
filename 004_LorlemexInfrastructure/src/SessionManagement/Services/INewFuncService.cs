/*
 * NewFunc takes a char status and must assign switchedToSingleUserMode before it returns normally.
 */
namespace Lorlemex.Infrastructure.SessionManagement.Services
{
    public interface INewFuncService
    {
        bool NewFunc(char securityStatus, out bool switchedToSingleUserMode);
    }
}
