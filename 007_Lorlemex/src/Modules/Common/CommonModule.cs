/*
 * Prism module that registers the date-time provider and open generic binary and text file
 * reader/writers, so a closed type such as IBinaryFileReaderWriter<X> resolves to the matching
 * implementation.
 */
using Lorlemex.Common;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Windows;
using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Registers the clock and the generic binary and text file reader/writers.
    /// </summary>
    public class CommonModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IDateTimeProvider, DateTimeProvider>();
            // Plain Register is transient, so each resolve builds a new closed reader/writer for
            // the requested T.
            containerRegistry.Register(typeof(IBinaryFileReaderWriter<>), typeof(BinaryFileReaderWriter<>));
            containerRegistry.Register(typeof(ITextFileReaderWriter<>), typeof(TextFileReaderWriter<>));
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
