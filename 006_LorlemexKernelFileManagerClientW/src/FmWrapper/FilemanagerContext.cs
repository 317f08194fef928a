/*
 * Holds the connection, an OpenFileManager built over a data parameter pool and an index parameter
 * pool, and the two file wrappers. All of these share one file manager instance. The wrappers are
 * null until InitialiseWrappers runs, so it must be called before DatafileWrapper or
 * IndexfileWrapper is used. Flushing and dirty checks go to OpenFileManager, and Dispose releases
 * only the connection.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.FileManager.Client.Windows.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public class FilemanagerContext : IFilemanagerContext, IDisposable
    {
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IFileManagerDll _fileManagerDll;

        public IFilemanagerConnection Connection { get; }
        public IOpenFileManager OpenFileManager { get; }
        public IFileManagerDatafileWrapper DatafileWrapper { get; private set; }
        public IFileManagerIndexfileWrapper IndexfileWrapper { get; private set; }

        public FilemanagerContext(IFilemanagerConnection connection, IDataProtectionContext dataProtectionContext, IFileManagerDll fileManagerDll)
        {
            Connection = connection;
            _fileManagerDll = fileManagerDll;
            // Both pools and OpenFileManager get the same file manager, so every block is handled
            // through one native instance.
            OpenFileManager = new OpenFileManager(new DataParameterPool(fileManagerDll), new IndexParameterPool(fileManagerDll), fileManagerDll);
            _dataProtectionContext = dataProtectionContext;
        }

        public void InitialiseWrappers(ICorruptibilitySetter corruptibilitySetter, IFileConfigurationProvider fileConfigurationProvider)
        {
            // Both wrappers use the file manager this context was given and share this context, so
            // they resolve parameter blocks from the same OpenFileManager.
            DatafileWrapper = new FileManagerDatafileWrapper(this, _fileManagerDll, _dataProtectionContext, fileConfigurationProvider, corruptibilitySetter);
            IndexfileWrapper = new FileManagerIndexfileWrapper(this, _fileManagerDll, _dataProtectionContext, fileConfigurationProvider);
        }

        /// <summary>
        /// Delegates to OpenFileManager, which decides which open files are written out.
        /// </summary>
        public void FlushAllFiles()
        {
            OpenFileManager.FlushAll();
        }

        public bool IsDirty()
        {
            return OpenFileManager.IsAnyDirty();
        }

        /// <summary>
        /// Disposes only the connection; the cast requires the connection object to implement
        /// IDisposable.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)Connection).Dispose();
        }
    }
}
