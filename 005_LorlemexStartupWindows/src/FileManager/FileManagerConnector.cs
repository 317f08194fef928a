/*
 * Attaches the file manager connection to the configured server and wraps it in a file manager
 * context. If the first attach fails, it starts the FileManager service once and retries the
 * attach a single time. If the retry also fails, it throws with the second error code.
 */
using System;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.Communications;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.Windows;
using Lorlemex.Startup.Windows.Communications;

namespace Lorlemex.Startup.Windows.FileManager
{
    public class FileManagerConnector : IFileManagerConnector
    {
        private readonly IFilemanagerConnection _connection;
        private readonly IFileManagerInterfaceFactory _interfaceFactory;
        private readonly ServerContext _serverContext;
        private readonly ICommunicationsStarter _communicationsStarter;

        public FileManagerConnector(
            IFilemanagerConnection fileManagerConnection,
            IFileManagerInterfaceFactory interfaceFactory,
            ServerContext serverContext,
            ICommunicationsStarter communicationsStarter)
        {
            _connection = fileManagerConnection;
            _interfaceFactory = interfaceFactory;
            _serverContext = serverContext;
            _communicationsStarter = communicationsStarter;
        }

        public IFilemanagerContext ConnectToFileManager()
        {
            var attachResult = _connection.Attach(_serverContext.Server);

            if (attachResult != ErrorCodes.Success)
            {
                // StartService throws when neither the Windows service nor the local process can
                // be started, and that exception reaches the caller before any retry.
                _communicationsStarter.StartService(ServiceType.FileManager);

                attachResult = _connection.Attach(_serverContext.Server);

                if (attachResult != ErrorCodes.Success)
                {
                    throw new Exception($"Failed to attach to FileManager {attachResult}");
                }
            }

            // The same connection object that attached is handed to the interface factory.
            return _interfaceFactory.CreateInterface(_connection);
        }
    }
}
