/*
 * Bundles one file manager session: the connection, the open-file tracker and the data and index
 * wrappers. InitialiseWrappers gives the wrappers a corruptibility setter and a file configuration
 * provider. The session can also flush all files and report whether any are dirty.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.FmWrapper
{
    public interface IFilemanagerContext
        : IDisposable
    {
        IFilemanagerConnection Connection { get; }
        IOpenFileManager OpenFileManager { get; }
        IFileManagerDatafileWrapper DatafileWrapper { get; }
        IFileManagerIndexfileWrapper IndexfileWrapper { get; }

        void InitialiseWrappers(ICorruptibilitySetter corruptibilitySetter,
            IFileConfigurationProvider fileConfigurationProvider);

        void FlushAllFiles();

        bool IsDirty();
    }
}
