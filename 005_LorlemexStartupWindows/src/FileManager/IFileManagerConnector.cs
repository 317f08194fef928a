using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.QueueManager;
using ElsaTix.PInvoke.Windows.Kernel32;
using ElsaTix.PInvoke.Windows.Ws232;

// ReSharper disable once CheckNamespace
namespace Lorlemex.Startup.Windows.FileManager
{
    /// <remarks>
    /// First entry point into a platform specific layer that provides connectivity to the LorlemexFM server
    /// Calling this method will start the 'filemanager' server if it is not already running
    /// The <see cref="IFilemanagerContext"/> exposes functionality to the calling client that replaces their 32bit
    /// calls to the filemanager.dll
    /// </remarks>
    public interface IFileManagerConnector
    {
        // Replacement for FileManager.Client.GetFilemanagerContext
        IFilemanagerContext ConnectToFileManager();
    }
}
