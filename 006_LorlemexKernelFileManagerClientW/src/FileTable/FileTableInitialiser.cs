/*
 * Makes sure a company's file table exists and holds the entries the checker requires. A missing
 * file is created and filled with the checker's updates. An existing file is first read read-only.
 * Only if the checker reports changes is it reopened read-write and checked again, and each
 * changed entry is then written back one at a time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Abstractions;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    internal class FileTableInitialiser : IFileTableInitialiser
    {
        private readonly IFileTableReaderWriter _fileTableReaderWriter;
        private readonly IFileTablePathResolver _fileTablePathResolver;
        private readonly IFileTableChecker _fileTableChecker;
        private readonly IFileSystem _fileSystem;

        public FileTableInitialiser(IFileTableReaderWriter fileTableReaderWriter, IFileTablePathResolver fileTablePathResolver, IFileTableChecker fileTableChecker, IFileSystem fileSystem)
        {
            _fileTableReaderWriter = fileTableReaderWriter;
            _fileTablePathResolver = fileTablePathResolver;
            _fileTableChecker = fileTableChecker;
            _fileSystem = fileSystem;
        }

        public void InitialiseFileTable(Company company)
        {
            var ftblFilePath = _fileTablePathResolver.ResolveFileTablePath(company);
            if (!_fileSystem.File.Exists(ftblFilePath))
            {
                // A new file starts from zeroed entries, so every update written here comes from
                // the checker's rules applied to empty records.
                using (IFileTableFileReadWrite ftblFile = _fileTableReaderWriter.CreateFile(ftblFilePath))
                {
                    PerformFileTableUpdates(ftblFile);
                }
                return;
            }

            // The read-only pass avoids opening for write when nothing needs changing; the using
            // block disposes it before the read-write open below.
            using (IFileTableFileReadOnly ftblFile = _fileTableReaderWriter.ReadFileReadOnly(ftblFilePath))
            {
                bool updatesRequired = UpdatesRequired(ftblFile);
                if (!updatesRequired)
                    return;
            }

            using (IFileTableFileReadWrite ftblFile = _fileTableReaderWriter.ReadFileReadWrite(ftblFilePath))
            {
                PerformFileTableUpdates(ftblFile);
            }
        }

        private bool UpdatesRequired(IFileTableFileReadOnly file)
        {
            var updatesRequired = _fileTableChecker.GetRequiredUpdates(new ReadOnlyCollection<RawFileTableEntry>(file.Entries));
            return updatesRequired.Count != 0;
        }

        private void PerformFileTableUpdates(IFileTableFileReadWrite file)
        {
            // The check is run again on the freshly read entries instead of reusing the read-only
            // result, so the writes match the file's contents at this point.
            var updates = _fileTableChecker.GetRequiredUpdates(new ReadOnlyCollection<RawFileTableEntry>(file.Entries));
            if (!UpdatesRequired(updates))
                return;
            foreach (var update in updates)
            {
                // The in-memory entry is set first because WriteEntry serialises the entry it
                // finds at that index in file.Entries.
                file.SetEntry(update.Key, update.Value);
                _fileTableReaderWriter.WriteEntry(file, update.Key);
            }
        }

        private bool UpdatesRequired(Dictionary<int, RawFileTableEntry> updates)
        {
            return updates.Count != 0;
        }
    }
}
