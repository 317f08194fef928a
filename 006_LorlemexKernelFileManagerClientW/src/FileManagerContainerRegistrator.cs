/*
 * Registers the file manager client's services in a Unity container through chainable methods.
 * Each method adds interface-to-class mappings and returns the same registrator, so a caller can
 * write UseFileManager().UseRecordManager() and so on. Nothing is resolved here; objects are built
 * only when the container later resolves an interface.
 */
using Unity;

namespace Lorlemex.Kernel.FileManager.Client.Windows
{
    using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
    using Lorlemex.Kernel.FileManager.Client.FileTable;
    using Lorlemex.Kernel.FileManager.Client.Interop;
    using FileConfiguration;
    using FileTable;
    using Interop;

    public class FileManagerContainerRegistrator
    {
        private readonly IUnityContainer _container;

        public FileManagerContainerRegistrator(IUnityContainer container)
        {
            _container = container;
        }

        public FileManagerContainerRegistrator UseFileManager()
        {
            // Singleton lifetime, so every resolve of IFileManagerDll gets the same AxisFmDll
            // instance. The other mappings here use RegisterType with no lifetime manager, so each
            // resolve builds a new object.
            _container.RegisterSingleton<IFileManagerDll, AxisFmDll>();
            return this;
        }

        public FileManagerContainerRegistrator UseRecordManager()
        {
            _container.RegisterType<IRecordManager, RecordManager>();
            return this;
        }

        public FileManagerContainerRegistrator UseFileTableInitialisation()
        {
            _container.RegisterType<IFileTableChecker, FileTableChecker>();
            _container.RegisterType<IFileTableInitialiser, FileTableInitialiser>();
            return this;
        }

        public FileManagerContainerRegistrator UseFileTableReader()
        {
            _container.RegisterType<IFileTablePathResolver, FileTablePathResolver>();
            // One class backs three interfaces. Each mapping is transient, so resolving the reader
            // and the writer separately gives two distinct RawFileTableReaderWriter objects.
            _container.RegisterType<IFileTableReaderWriter, RawFileTableReaderWriter>();
            _container.RegisterType<IFileTableWriter, RawFileTableReaderWriter>();
            _container.RegisterType<IFileTableReader, RawFileTableReaderWriter>();
            return this;
        }

        public FileManagerContainerRegistrator UseFileConfigurationProvider()
        {
            _container.RegisterType<IFileConfigurationProvider, FileConfigurationProvider>();
            return this;
        }
    }
}
