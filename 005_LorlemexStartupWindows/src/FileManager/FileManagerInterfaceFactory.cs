using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.Communications;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.FileTable;

namespace Lorlemex.Startup.Windows.FileManager
{
    /// <remarks>
    /// Important as this is where we configure the platform-specific implementations of the interfaces
    /// </remarks>
    public interface IFileManagerInterfaceFactory
    {
        IFilemanagerContext CreateInterface(IFilemanagerConnection connection);
    }

    /// <summary>
    /// Builds the Windows implementation of the file-manager context.
    /// </summary>
    public class FileManagerInterfaceFactory : IFileManagerInterfaceFactory
    {
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly Lorlemex.Kernel.FileManager.Client.Interop.IFileManagerDll _fileManagerDll;

        /// <summary>
        /// The file table reader is accepted but not kept; only the data-protection context and the
        /// file manager reach the created interface.
        /// </summary>
        public FileManagerInterfaceFactory(IFileTableReader fileTableReader, IDataProtectionContext dataProtectionContext,
            Lorlemex.Kernel.FileManager.Client.Interop.IFileManagerDll fileManagerDll)
        {
            _dataProtectionContext = dataProtectionContext;
            _fileManagerDll = fileManagerDll;
        }
        public IFilemanagerContext CreateInterface(IFilemanagerConnection connection)
        {
            // Each call creates a new context around the given connection, all sharing the one
            // data-protection context.
            return new Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper.FilemanagerContext(connection, _dataProtectionContext, _fileManagerDll);
        }
    }
}
