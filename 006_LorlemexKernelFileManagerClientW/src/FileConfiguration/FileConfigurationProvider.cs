/*
 * Supplies file configuration entries for a company's data and index files. Each entry is loaded
 * from that company's file table on first request and then cached. On a cache miss the company's
 * file table path is resolved, a FileConfigurationReader is built over it, and the file is looked
 * up by name. The result is checked for the requested kind before it is stored. Data and index
 * lookups each lock their own dictionary, so the two kinds do not block each other.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
    internal class FileConfigurationProvider : IFileConfigurationProvider
    {
        private readonly IFileTablePathResolver _fileTablePathResolver;
        private readonly SystemParametersModel _systemParameters;
        private readonly IFileTableReader _fileTableReader;

        /// <summary>
        /// Cache keyed by company and file. Only successful lookups in the matching
        /// GetFileConfigurationEntry overload add to it, and nothing here removes entries.
        /// </summary>
        private readonly Dictionary<CompanyDataFile, DataFileConfigurationEntry> _dataFileConfigurationEntries;
        private readonly Dictionary<CompanyIndexFile, IndexFileConfigurationEntry> _indexFileConfigurationEntries;

        public FileConfigurationProvider(IFileTablePathResolver fileTablePathResolver,
            SystemParametersModel systemParameters, IFileTableReader fileTableReader)
        {
            _fileTablePathResolver = fileTablePathResolver;
            _systemParameters = systemParameters;

            _dataFileConfigurationEntries = new Dictionary<CompanyDataFile, DataFileConfigurationEntry>();
            _indexFileConfigurationEntries = new Dictionary<CompanyIndexFile, IndexFileConfigurationEntry>();
            _fileTableReader = fileTableReader;
        }

        public IDataFileConfigurationEntry GetFileConfigurationEntry(CompanyDataFile companyDataFile)
        {
            // The lock covers the check, the file table read and the store, so concurrent first
            // requests for one file load it once. It also serialises every data file lookup, cache
            // hits included.
            lock (_dataFileConfigurationEntries)
            {
                if (_dataFileConfigurationEntries.ContainsKey(companyDataFile))
                {
                    return _dataFileConfigurationEntries[companyDataFile];
                }

                // The name axisusrs is answered without reading a file table, using fixed values
                // and the system session limit as its maximum size. The name is matched ordinally,
                // case-sensitively and without trimming. The entry is built fresh on each call and
                // is not cached.
                if (string.CompareOrdinal(companyDataFile.Filename.Filename, "axisusrs") == 0)
                {
                    return new DataFileConfigurationEntry
                    {
                        FileNumber = 0,
                        RecordsPerSector = 8,
                        MaximumFileSize = _systemParameters.SessionLimit,
                        FileName = "axisusrs",
                        FileType = "LBL",
                        FileTypeIndicator = 'W',
                        FileFeature1 = 48,
                        FileFeature2 = 48
                    };
                }

                // A new reader is built per cache miss, so the file table is read again for each
                // file not yet cached.
                var fcr = new FileConfigurationReader(
                    _fileTablePathResolver.ResolveFileTablePath(new Company(companyDataFile.CompanyId)), _fileTableReader);
                var fce = fcr.Read(companyDataFile.Filename.Filename);
                // Read returns null when no file table entry carries this name.
                if (fce == null)
                {
                    throw new KeyNotFoundException($"Could not load file configuration for file: {companyDataFile}");
                }

                // A name that resolves to an index file is rejected here rather than cached under
                // a data file key.
                if (!fce.IsDataFile())
                {
                    throw new ArgumentException($"File {companyDataFile} is not a datafile");
                }

                // The cast relies on the reader building a DataFileConfigurationEntry for data
                // files.
                _dataFileConfigurationEntries[companyDataFile] = (DataFileConfigurationEntry) fce;
                return (DataFileConfigurationEntry) fce;
            }
        }

        public IIndexFileConfigurationEntry GetFileConfigurationEntry(CompanyIndexFile companyIndexFile)
        {
            lock (_indexFileConfigurationEntries)
            {
                if (_indexFileConfigurationEntries.ContainsKey(companyIndexFile))
                {
                    return _indexFileConfigurationEntries[companyIndexFile];
                }

                var fcr = new FileConfigurationReader(
                    _fileTablePathResolver.ResolveFileTablePath(new Company(companyIndexFile.CompanyId)), _fileTableReader);
                // The name is taken through IFilename. The lookup is the same trimmed,
                // case-insensitive search used for data files.
                var fce = fcr.Read(((IFilename) companyIndexFile.Filename).Filename);
                if (fce == null)
                {
                    throw new KeyNotFoundException($"Could not load file configuration for file: {companyIndexFile}");
                }

                if (!fce.IsIndexFile())
                {
                    throw new ArgumentException($"File {companyIndexFile} is not a indexfile");
                }

                _indexFileConfigurationEntries[companyIndexFile] = (IndexFileConfigurationEntry) fce;
                return (IndexFileConfigurationEntry) fce;
            }
        }
    }
}
