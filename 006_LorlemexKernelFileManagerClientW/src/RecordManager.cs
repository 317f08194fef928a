namespace Lorlemex.Kernel.FileManager.Client.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using FileConfiguration;
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.Kernel.FileManager.Client.FileTable;
    using Lorlemex.Kernel.FileManager.Client.FmWrapper;
    using Lorlemex.Kernel.Providers;
    using Parameters;

    /// <summary>
    /// Opens data and index files lazily on first use and remembers them, so each file is opened at
    /// most once per instance and closed in Dispose.
    /// </summary>
    internal class RecordManager : IRecordManager, IDisposable
    {
        private readonly ICorruptibilityStatusProvider _corruptibilityStatusProvider;
        private readonly IFilemanagerContext _filemanagerContext;
        private readonly ICorruptibilitySetter _corruptibilitySetter;
        private readonly IFileTableReader _fileTableReader;
        private readonly IFileTablePathResolver _fileTablePathResolver;
	    private readonly HashSet<CompanyDataFile> _openedDataFiles;
        private readonly HashSet<CompanyIndexFile> _openedIndexFiles;

        internal RecordManager(IFilemanagerContext fmContext, ICorruptibilityStatusProvider corruptibilityStatusProvider, ICorruptibilitySetter corruptibilitySetter, IFileTableReader fileTableReader, IFileTablePathResolver fileTablePathResolver)
        {
            _filemanagerContext = fmContext;
            _corruptibilityStatusProvider = corruptibilityStatusProvider;
            _corruptibilitySetter = corruptibilitySetter;
            _fileTableReader = fileTableReader;
            _fileTablePathResolver = fileTablePathResolver;
            _openedDataFiles = new HashSet<CompanyDataFile>();
            _openedIndexFiles = new HashSet<CompanyIndexFile>();
        }

        public bool LockFile(CompanyDataFile companyDataFile)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.LockFile(companyDataFile);
        }

        public bool UnlockFile(CompanyDataFile companyDataFile)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.UnlockFile(companyDataFile);
        }

        public bool ReadControlRecord(CompanyDataFile companyDataFile, out uint eof)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.ReadControlRecord(companyDataFile, out eof);
        }

        public bool ReadLockControlRecord(CompanyDataFile companyDataFile, out uint eof)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            // Set before locking so the out value is 0 when the lock fails.
            eof = 0;
            // The control record is locked before it is read, so the eof seen here stays valid
            // until WriteControlRecord or UnlockControlRecord releases it.
            if (!_filemanagerContext.DatafileWrapper.LockControlRecord(companyDataFile))
            {
                return false;
            }
            if (!_filemanagerContext.DatafileWrapper.ReadControlRecord(companyDataFile, out eof))
            {
                _filemanagerContext.DatafileWrapper.UnlockControlRecord(companyDataFile);
                return false;
            }
            return true;
        }

        public bool UnlockControlRecord(CompanyDataFile companyDataFile)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.UnlockControlRecord(companyDataFile);
        }

        public bool WriteControlRecord(CompanyDataFile companyDataFile, uint eof, bool unlock = true)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.WriteControlRecord(companyDataFile, eof, unlock);
        }

        /// <summary>
        /// Reads a data record.
        /// Returns null if the record was not found/could not be read.
        /// </summary>
        /// <typeparam name="R">Type of the returned record</typeparam>
        /// <param name="companyDataFile">The file to read it from</param>
        /// <param name="rrn">The record index to read</param>
        /// <returns>The record or null if not found</returns>
        public RRNRecord<R> Read<R>(CompanyDataFile companyDataFile, uint rrn)
            where R : struct
        {
            // The native reader fills this struct in place through a raw pointer, so R must match
            // the record layout in the file.
            R rec = new R();
            OpenDataFileIfNotOpen(companyDataFile);

            unsafe
            {
                // rec is a local on the stack, so the pointer stays valid for the native call
                // without pinning; it must not be kept beyond this method.
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                if (!_filemanagerContext.DatafileWrapper.ReadRecord(companyDataFile, rrn, recPtr))
                {
                    return null;
                }
            }
            return new RRNRecord<R>(rrn, rec);
        }

        /// <summary>
        /// Reads a locked data record.
        /// Returns null if the record was not found/could not be read.
        /// </summary>
        /// <typeparam name="R">Type of the returned record</typeparam>
        /// <param name="companyDataFile">The file to read it from</param>
        /// <param name="rrn">The record index to read</param>
        /// <returns>The record or null if not found</returns>
        public RRNRecord<R> ReadLock<R>(CompanyDataFile companyDataFile, uint rrn)
            where R : struct
        {
            R rec = new R();
            OpenDataFileIfNotOpen(companyDataFile);

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                if (!_filemanagerContext.DatafileWrapper.ReadLockRecord(companyDataFile, rrn, recPtr))
                {
                    return null;
                }
            }
            return new RRNRecord<R>(rrn, rec);
        }

        /// <summary>
        /// Reads a record with the given key.
        /// Returns null if the record was not found/could not be read.
        /// </summary>
        /// <typeparam name="R">Type of the returned record</typeparam>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <param name="companyDataFile">The file to read the record from</param>
        /// <param name="companyIndexFile">The index file to find the key in</param>
        /// <param name="key">The key to find</param>
        /// <returns>The record or null if not found</returns>
        public RRNRecord<R> ReadKeyRecord<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key)
            where R : struct
            where K : struct
        {
            R rec = new R();
            OpenDataFileIfNotOpen(companyDataFile);
            OpenIndexFileIfNotOpen(companyIndexFile);

			unsafe
            {
                IntPtr recPtr = (IntPtr) Unsafe.AsPointer(ref rec);
                // key is a by-value parameter copy, so passing its address never changes the
                // caller's key.
                IntPtr keyPtr = (IntPtr) Unsafe.AsPointer(ref key);
                uint recRrn;
                if (!_filemanagerContext.IndexfileWrapper.ReadKeyRecord(companyIndexFile, companyDataFile, keyPtr, recPtr, out recRrn))
                {
                    return null;
                }

                return new RRNRecord<R>(recRrn, rec);
            }
        }

        /// <summary>
        /// Reads all occurences of a record with the given key.
        /// Uses sequential access and uses the compare length option to only read matching entries.
        /// Should not throw if the index has no more records, just return what it has found.
        /// </summary>
        /// <typeparam name="R">Type of the record</typeparam>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <param name="companyDataFile">The file to read the record from</param>
        /// <param name="companyIndexFile">The index file to find the key in</param>
        /// <param name="key">The key to find</param>
        /// <param name="compareLength">Compares the first X bytes for equality, 0 to compare all which is the default</param>
        /// <returns>An enumeration of records if found, empty enumeration otherwise</returns>
        public IEnumerable<RRNRecord<R>> ReadKeyRecordSequential<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key, int compareLength)
            where R : struct
            where K : struct
        {
            R rec = new R();
            OpenDataFileIfNotOpen(companyDataFile);
            OpenIndexFileIfNotOpen(companyIndexFile);

            uint recRrn = 0;
            var records = new List<RRNRecord<R>>();
            // Snapshot of the starting key; the sequential read writes the found key back through
            // keyPtr, and comparing against this copy detects when the index has moved past the
            // wanted key.
            K tKey = key;

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                IntPtr keyPtr = (IntPtr)Unsafe.AsPointer(ref key);

                // The first call positions at the caller's key; each later call advances the index
                // position. The loop stops when the native reader returns false at the end of the
                // index, which just ends the list rather than throwing.
                _filemanagerContext.IndexfileWrapper.StartNewSearch(companyIndexFile);
                while (_filemanagerContext.IndexfileWrapper.ReadKeyRecordSequential(companyIndexFile, companyDataFile, keyPtr, recPtr, out recRrn))
                {
                    // Only the first compareLength bytes are compared; the doc comment states 0
                    // compares the whole key.
                    if (Memory.MemCompare((IntPtr)Unsafe.AsPointer(ref key), (IntPtr)Unsafe.AsPointer(ref tKey), compareLength == 0 ? Unsafe.SizeOf<K>() : compareLength) != 0)
                    {
                        break;
                    }
                    // rec is a struct, so each RRNRecord gets a copy taken before the next read
                    // overwrites the buffer.
                    records.Add(new RRNRecord<R>(recRrn, rec));
                }

                return records;
            }
        }

        /// <summary>
        /// Reads the first record with this key.
        /// Uses sequential access and uses the compare option to make sure that the record has the same key.
        /// Should not throw if the index has no more records, just return what it has found.
        /// </summary>
        /// <typeparam name="R">Type of the record</typeparam>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <param name="companyDataFile">The file to read the record from</param>
        /// <param name="companyIndexFile">The index file to find the key in</param>
        /// <param name="key">The key to find</param>
        /// <returns>A record if found, null otherwise</returns>
        public RRNRecord<R> ReadKeyRecordSequentialFirst<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key, int compareLength)
            where R : struct
            where K : struct
        {
            R rec = new R();
            OpenDataFileIfNotOpen(companyDataFile);
            OpenIndexFileIfNotOpen(companyIndexFile);

            uint recRrn = 0;
            // Copy of the requested key, compared after the read because the native call
            // overwrites key with the key it found.
            K tKey = key;

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                IntPtr keyPtr = (IntPtr)Unsafe.AsPointer(ref key);

                _filemanagerContext.IndexfileWrapper.StartNewSearch(companyIndexFile);
                if (!_filemanagerContext.IndexfileWrapper.ReadKeyRecordSequential(companyIndexFile, companyDataFile, keyPtr, recPtr, out recRrn))
                {
                    return null;
                }

                // The read positions on the next key at or after the requested one, so a mismatch
                // in the compared bytes means no record with this key exists.
                if (Memory.MemCompare((IntPtr)Unsafe.AsPointer(ref key), (IntPtr)Unsafe.AsPointer(ref tKey), compareLength == 0 ? Unsafe.SizeOf<K>() : compareLength) != 0)
                {
                    return null;
                }

                return new RRNRecord<R>(recRrn, rec);
            }
        }
        /// <summary>
        /// Reads the previous record with this key.
        /// Uses sequential access backwards and uses the compare option to make sure that the record has the same key.
        /// Should not throw if the index has no more records, just return what it has found.
        /// </summary>
        /// <typeparam name="R">Type of the record</typeparam>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <param name="companyDataFile">The file to read the record from</param>
        /// <param name="companyIndexFile">The index file to find the key in</param>
        /// <param name="key">The key to find</param>
        /// <returns>A record if found, null otherwise</returns>
        public RRNRecord<R> ReadKeyRecordSequentialBackwards<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, ref K key)
            where R : struct
            where K : struct
        {
            OpenDataFileIfNotOpen(companyDataFile);
            OpenIndexFileIfNotOpen(companyIndexFile);

            R rec = new R();

            unsafe
            {
                IntPtr recPtr = (IntPtr) Unsafe.AsPointer(ref rec);
                // key is passed by ref, so the key found by the backwards read is written back to
                // the caller and can seed the next backwards call.
                IntPtr keyPtr = (IntPtr) Unsafe.AsPointer(ref key);

                uint recRrn;
                if (!_filemanagerContext.IndexfileWrapper.ReadKeyRecordSequentialBackwards(companyIndexFile, companyDataFile, keyPtr, recPtr, out recRrn))
                {
                    return null;
                }

                return new RRNRecord<R>(recRrn, rec);
            }
        }

        /// <summary>
        /// Write a record into the specified file at the specified position.
        /// </summary>
        /// <typeparam name="R">Type of the record to write</typeparam>
        /// <param name="companyDataFile">The file to write the record into</param>
        /// <param name="rrn">The position to put the record into</param>
        /// <param name="rec">Record to write</param>
        /// <returns>true if success, false on error</returns>
        public bool WriteRecord<R>(CompanyDataFile companyDataFile, uint rrn, ref R rec)
            where R : struct
        {
            OpenDataFileIfNotOpen(companyDataFile);

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                return _filemanagerContext.DatafileWrapper.WriteRecord(companyDataFile, rrn, recPtr);
            }
        }

        /// <summary>
        /// Write a record into the specified file at the specified position and unlock.
        /// </summary>
        /// <typeparam name="R">Type of the record to write</typeparam>
        /// <param name="companyDataFile">The file to write the record into</param>
        /// <param name="rrn">The position to put the record into</param>
        /// <param name="rec">Record to write</param>
        /// <returns>true if success, false on error</returns>
        public bool WriteUnlockRecord<R>(CompanyDataFile companyDataFile, uint rrn, ref R rec)
            where R : struct
        {
            OpenDataFileIfNotOpen(companyDataFile);

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                return _filemanagerContext.DatafileWrapper.WriteUnlockRecord(companyDataFile, rrn, recPtr);
            }
        }

        /// <summary>
        /// Add an index entry only, the key will point to the recRrn, splitting duplicates by instance ASC.
        /// </summary>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <param name="companyIndexFile">The index file to insert the key into</param>
        /// <param name="key">The key to add</param>
        /// <param name="rrn">The targeted data file entry index</param>
        /// <returns>true if added, false on error</returns>
        public bool AddKeyOnly<K>(CompanyIndexFile companyIndexFile, K key, uint rrn)
            where K : struct
        {
            OpenIndexFileIfNotOpen(companyIndexFile);

            unsafe
            {
                IntPtr keyPtr = (IntPtr)Unsafe.AsPointer(ref key);
                return _filemanagerContext.IndexfileWrapper.AddKeyOnly(companyIndexFile, keyPtr, rrn);
            }
        }

        /// <summary>
        /// Add an index entry and a data file record, the key will point to the recRrn, splitting duplicates by instance ASC.
        /// </summary>
        /// <typeparam name="K">Type of the key</typeparam>
        /// <typeparam name="R">Type of the record</typeparam>
        /// <param name="companyIndexFile">The index file to insert the key into</param>
        /// <param name="companyDataFile">The data file to insert the record into</param>
        /// <param name="key">The key to add</param>
        /// <param name="rec">The record to add</param>
        /// <param name="rrn">The inserted RRN if success, 0 on error</param>
        /// <returns>true if added, false on error</returns>
        public bool AddKeyRecord<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key, R rec, out uint rrn)
            where R : struct
            where K : struct
        {
            OpenDataFileIfNotOpen(companyDataFile);
            OpenIndexFileIfNotOpen(companyIndexFile);

            uint recRrn;
            // The control record's eof is used as the new record's RRN; holding its lock keeps
            // other writers from taking the same slot until eof is advanced.
            if (!ReadLockControlRecord(companyDataFile, out recRrn))
            {
                rrn = 0;
                return false;
            }

            unsafe
            {
                IntPtr recPtr = (IntPtr)Unsafe.AsPointer(ref rec);
                IntPtr keyPtr = (IntPtr)Unsafe.AsPointer(ref key);

                if (!_filemanagerContext.IndexfileWrapper.AddKeyRecord(companyIndexFile, companyDataFile, keyPtr, recPtr, recRrn))
                {
                    // On failure the control record is released without advancing eof, so the slot
                    // is reused by the next add.
                    UnlockControlRecord(companyDataFile);
                    rrn = 0;
                    return false;
                }

                rrn = recRrn;
                // Advances eof past the new record and, with the default unlock flag, releases the
                // control record lock taken above. Example: eof 41 puts the record at RRN 41 and
                // stores 42.
                WriteControlRecord(companyDataFile, recRrn + 1);
                // Spins with no delay or limit until the new record is locked, so the caller gets
                // it back locked and must release it with Unlock.
                while (!LockRecord(companyDataFile, rrn))
                {
                }

                return true;
            }
        }

        /// <summary>
        /// Unlock a record.
        /// </summary>
        /// <param name="companyDataFile">The file holding the record</param>
        /// <param name="rrn">The record index</param>
        /// <returns>false on error, true on success</returns>
        public bool Unlock(CompanyDataFile companyDataFile, uint rrn)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.UnlockRecord(companyDataFile, rrn);
        }

        private bool LockRecord(CompanyDataFile companyDataFile, uint rrn)
        {
            OpenDataFileIfNotOpen(companyDataFile);
            return _filemanagerContext.DatafileWrapper.LockRecord(companyDataFile, rrn);
        }

        private void OpenDataFileIfNotOpen(CompanyDataFile companyDataFile)
        {
            // Files are tracked per instance only; another RecordManager sharing the same native
            // context keeps its own set.
            if (_openedDataFiles.Contains(companyDataFile))
            {
                return;
            }
            if (!_filemanagerContext.DatafileWrapper.OpenFile(companyDataFile))
            {
                // Open failure throws instead of returning false, unlike the bool results of the
                // record operations.
                throw new Exception($"Could not open datafile {companyDataFile}");
            }
            // Added only after a successful open, so a failed open is retried on the next call.
            _openedDataFiles.Add(companyDataFile);
        }

        private void OpenIndexFileIfNotOpen(CompanyIndexFile companyIndexFile)
        {
            /*
             * Open associated datafile if not already open
             */
            CompanyDataFile dataFilename = GetDataFilenameForIndexFile(companyIndexFile);
            // The owning data file is opened before the index file, since key reads and adds go
            // through both. The file table is consulted on every call, even when the index file is
            // already open.
            OpenDataFileIfNotOpen(dataFilename);

            if (_openedIndexFiles.Contains(companyIndexFile))
            {
                return;
            }

            if (!_filemanagerContext.IndexfileWrapper.OpenFile(companyIndexFile))
            {
                throw new Exception($"Could not open indexfile {companyIndexFile}");
            }
            _openedIndexFiles.Add(companyIndexFile);
        }

        /// <summary>
        /// Reads the file table of the matching company to find an assigned data file for this index file.
        /// </summary>
        /// <param name="companyIndexFile">The company index file to resolve the datafile for</param>
        /// <returns>The name of the datafile</returns>
        private CompanyDataFile GetDataFilenameForIndexFile(CompanyIndexFile companyIndexFile)
        {
            // Reads the company's file table on each call; nothing here caches the result.
            FileConfigurationReader fileConfigurationReader = new FileConfigurationReader(_fileTablePathResolver.ResolveFileTablePath(new Company(companyIndexFile.CompanyId)), _fileTableReader);

            // The cast throws InvalidCastException if the entry for this name is not an index-file
            // entry; the null check covers only a missing entry.
            var config = (IndexFileConfigurationEntry) fileConfigurationReader.Read(companyIndexFile.Filename.Filename);
            if (config == null)
            {
                throw new KeyNotFoundException($"Could not load file configuration for file {companyIndexFile}");
            }

            if (!config.IsIndexFile())
            {
                throw new ArgumentException($"File {companyIndexFile} is not an index file");
            }

            // The index entry names its data file by number, which is looked up again in the same
            // file table.
            FileConfigurationEntry dataFileConfig = fileConfigurationReader.Read(config.DataFileNumber);

            if (dataFileConfig == null)
            {
                throw new KeyNotFoundException($"Could not load file configuration for data file {companyIndexFile.CompanyId}/{config.DataFileNumber}");
            }

            return new CompanyDataFile(companyIndexFile.CompanyId, new DataFilename(dataFileConfig.FileName));
        }

        public virtual void FlushAllFiles(bool checkpoint)
        {
            _filemanagerContext.FlushAllFiles();
            // Files are flushed before the session's corruptible flag is cleared, so the flag is
            // only dropped once data has been written out.
            _corruptibilitySetter.ClearCurrentSessionCorruptible(checkpoint);
        }

        public void Dispose()
        {
            // Index files are closed before data files, the reverse of the order they are opened
            // in. The sets are cleared, so a second Dispose closes nothing again.
            foreach (CompanyIndexFile companyIndexFile in _openedIndexFiles)
            {
                _filemanagerContext.IndexfileWrapper.CloseFile(companyIndexFile);
            }

            foreach (CompanyDataFile openedDataFile in _openedDataFiles)
            {
                _filemanagerContext.DatafileWrapper.CloseFile(openedDataFile);
            }
            _openedIndexFiles.Clear();
            _openedDataFiles.Clear();
        }
    }
}
