/*
 * Tracks which company data and index files are open, with a use count for each, and calls the
 * native file manager to open and close them. The first open of a file calls the DLL and stores
 * the returned parameter block in a pool. Later opens and closes only change the count, and the
 * last close calls the DLL, then drops both the block and the count. The open-file dictionaries
 * also serve as lock objects, and the bulk operations take the data lock before the index lock and
 * act on both pools.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.FileManager.Client.Windows.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    partial class OpenFileManager : IOpenFileManager
    {
        private readonly IDataParameterPool _dpbPool;
        private readonly IIndexParameterPool _ipbPool;
        /// <summary>
        /// Maps each open file to its use count; each dictionary is also the lock object for its
        /// family of files.
        /// </summary>
        private readonly IDictionary<CompanyDataFile, int> _openDataFiles;
        private readonly IDictionary<CompanyIndexFile, int> _openIndexFiles;
        private readonly IFileManagerDll _fileManagerDll;
        public OpenFileManager(IDataParameterPool dpbPool, IIndexParameterPool ipbPool, IFileManagerDll fileManagerDll)
        {
            _fileManagerDll = fileManagerDll;
            _dpbPool = dpbPool;
            _ipbPool = ipbPool;
            _openDataFiles = new Dictionary<CompanyDataFile, int>();
            _openIndexFiles = new Dictionary<CompanyIndexFile, int>();
        }

        /// <summary>
        /// Builds both parameter pools over the same DLL wrapper that the manager uses.
        /// </summary>
        public OpenFileManager(IFileManagerDll fileManagerDll) : this(new DataParameterPool(fileManagerDll), new IndexParameterPool(fileManagerDll), fileManagerDll)
        {
        }

        public bool IsOpen(CompanyDataFile companyDataFile)
        {
            lock (_openDataFiles)
            {
                return _openDataFiles.ContainsKey(companyDataFile);
            }
        }

        public bool IsOpen(CompanyIndexFile companyIndexFile)
        {
            lock (_openIndexFiles)
            {
                return _openIndexFiles.ContainsKey(companyIndexFile);
            }
        }

        public void Open(string companyId, IIndexFileConfigurationEntry fcn)
        {
            var fmDll = _fileManagerDll;
            lock (_openIndexFiles)
            {
                var companyIndexFile = new CompanyIndexFile(companyId, new IndexFilename(fcn.FileName));
                // An already open file only has its use count increased, with no DLL call and no
                // new IPB.
                if (_openIndexFiles.ContainsKey(companyIndexFile))
                {
                    _openIndexFiles[companyIndexFile]++;
                    return;
                }

                var path = fcn.MakeFullFileName();
                var ipb = new IPB(fcn, null, companyId, companyId);
                // If the open fails with a physical-open error, it is retried once with OidxOp
                // before any other error handling.
                ErrorCodes result = fmDll.Func(Funcs.IdxOp, ref ipb, path);
                if (result == ErrorCodes.ErrPhyOpen)
                {
                    result = fmDll.Func(Funcs.OidxOp, ref ipb, path);
                }

                // When no KCB is available, the file is created through CreateFile and a false
                // result is reported as disk full; any other error throws, and nothing is recorded
                // in the pool or the counts.
                if (result == ErrorCodes.ErrNoKcbAvailable)
                {
                    if (!CreateFile(ref ipb)) throw new Exception("Could not create index file " + companyId + "/" + fcn.FileName + " - DISK FULL");
                }
                else if (result != ErrorCodes.ErrNone)
                {
                    throw new Exception("Could not open index file " + companyId + "/" + fcn.FileName);
                }

                // The pool keeps the IPB as the DLL left it after the by-ref call, and the use
                // count starts at 1.
                _ipbPool.Add(companyIndexFile, ipb);
                _openIndexFiles[companyIndexFile] = 1;
            }
        }

        public void Close(string companyId, IDataFileConfigurationEntry fcn)
        {
            var fmDll = _fileManagerDll;
            lock (_openDataFiles)
            {
                var key = new CompanyDataFile(companyId, new DataFilename(fcn.FileName));
                // A close for a file that is not tracked returns without doing anything.
                if (!_openDataFiles.ContainsKey(key))
                {
                    return;
                }

                var useCount = _openDataFiles[key];
                // For example, a count of 3 drops to 2 and the file stays open; only a count of 1
                // goes on to the DLL close.
                if (useCount > 1)
                {
                    _openDataFiles[key] = useCount - 1;
                    return;
                }

                var path = fcn.MakeFullFileName();
                var dpb = _dpbPool.Get(key);
                ErrorCodes result = fmDll.Func(Funcs.CloseDataFile, ref dpb, path);

                // If the close fails, the throw leaves the pool entry and a count of 1 in place,
                // so the file still reads as open.
                if (result != ErrorCodes.ErrNone)
                {
                    throw new Exception("Could not close data file " + companyId + "/" + fcn.FileName);
                }

                _dpbPool.Remove(key);
                _openDataFiles.Remove(key);
            }
        }

        public void Close(string companyId, IIndexFileConfigurationEntry fcn)
        {
            var fmDll = _fileManagerDll;
            lock (_openIndexFiles)
            {
                var key = new CompanyIndexFile(companyId, new IndexFilename(fcn.FileName));
                if (!_openIndexFiles.ContainsKey(key))
                {
                    return;
                }
                var useCount = _openIndexFiles[key];
                if (useCount > 1)
                {
                    _openIndexFiles[key] = useCount - 1;
                    return;
                }

                var path = fcn.MakeFullFileName();
                var ipb = _ipbPool.Get(key);
                ErrorCodes result = fmDll.Func(Funcs.IdxCl, ref ipb, path);

                if (result != ErrorCodes.ErrNone)
                {
                    throw new Exception("Could not close index file " + companyId + "/" + fcn.FileName);
                }

                _ipbPool.Remove(key);
                _openIndexFiles.Remove(key);
            }
        }

        /// <summary>
        /// Dirty state comes only from the two pools; the use counts play no part.
        /// </summary>
        public bool IsAnyDirty() => _dpbPool.IsAnyDirty() || _ipbPool.IsAnyDirty();

        public DPB GetDpb(CompanyDataFile companyDataFile)
        {
            // Get and Update need the file's block in the pool, which holds only from a successful
            // open until the final close.
            if (!_dpbPool.Exists(companyDataFile))
                throw new Exception("DPB not found for file " + companyDataFile);
            return _dpbPool.Get(companyDataFile);
        }

        public IPB GetIpb(CompanyIndexFile companyIndexFile)
        {
            if (!_ipbPool.Exists(companyIndexFile))
                throw new Exception("IPB not found for file " + companyIndexFile);
            return _ipbPool.Get(companyIndexFile);
        }

        public void UpdateDpb(CompanyDataFile companyDataFile, DPB dpb)
        {
            if (!_dpbPool.Exists(companyDataFile))
                throw new InvalidOperationException("Cannot update DPB when not present for file " + companyDataFile);
            _dpbPool.Update(companyDataFile, dpb);
        }

        public void UpdateIpb(CompanyIndexFile companyIndexFile, IPB ipb)
        {
            if (!_ipbPool.Exists(companyIndexFile))
                throw new InvalidOperationException("Cannot update IPB when not present for file " + companyIndexFile);
            _ipbPool.Update(companyIndexFile, ipb);
        }
        
        /// <summary>
        /// Unlike attach, detach and close-all, flushing takes neither lock.
        /// </summary>
        public void FlushAll()
        {
            _dpbPool.FlushAll();
            _ipbPool.FlushAll();
        }

        public void AttachAll()
        {
            // The data lock is always taken before the index lock here; other code that takes both
            // locks must use the same order to avoid a deadlock.
            lock (_openDataFiles)
            {
                lock (_openIndexFiles)
                {
                    _dpbPool.AttachAll();
                    _ipbPool.AttachAll();
                }
            }
        }

        public void DetachAll()
        {
            lock (_openDataFiles)
            {
                lock (_openIndexFiles)
                {
                    _dpbPool.DetachAll();
                    _ipbPool.DetachAll();
                }
            }
        }

        public void CloseAll()
        {
            lock (_openDataFiles)
            {
                lock (_openIndexFiles)
                {
                    // The pools close their files before they are cleared, and the counts are
                    // wiped, so afterwards every file reads as closed no matter how many opens
                    // were outstanding.
                    _dpbPool.CloseAll();
                    _ipbPool.CloseAll();
                    _dpbPool.Clear();
                    _ipbPool.Clear();
                    _openDataFiles.Clear();
                    _openIndexFiles.Clear();
                }
            }
        }
    }
}
