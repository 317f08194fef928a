/*
 * Connection to the file manager: it attaches to a named server, returning an error code, and
 * registers a user with function details.
 */
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.FmWrapper
{
    public interface IFilemanagerConnection
        : System.IDisposable
    {
        ErrorCodes Attach(string server);
        void RegisterUser(string userId, ClientLorlemexFunctionDetails functionDetails);
    }
}
