/*
 * Keeps the index parameter block of each open company index file, keyed by that file. It runs
 * flush, attach, detach and close over all blocks through the native file manager. Every member
 * locks the dictionary, so a bulk operation finishes before any other access starts. The bulk
 * operations that change flags collect the changed blocks in a list and write them back after
 * enumeration. If a native call fails, the method throws and the flags of blocks handled earlier
 * in that pass stay unchanged in the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    internal class IndexParameterPool : IIndexParameterPool
    {
        private readonly Dictionary<CompanyIndexFile, IPB> _ipbs;
        private readonly IFileManagerDll _fileManagerDll;

        public IndexParameterPool(IFileManagerDll fileManagerDll)
        {
            _ipbs = new Dictionary<CompanyIndexFile, IPB>();
            _fileManagerDll = fileManagerDll;
        }

        public void Add(CompanyIndexFile companyIndexFile, IPB ipb)
        {
            lock (_ipbs)
            {
                // Throws ArgumentException if the file already has a block; Update replaces an
                // existing block instead.
                _ipbs.Add(companyIndexFile, ipb);
            }
        }

        public void Remove(CompanyIndexFile companyIndexFile)
        {
            lock (_ipbs)
            {
                // Removing a file that has no block does nothing.
                _ipbs.Remove(companyIndexFile);
            }
        }

        public bool Exists(CompanyIndexFile companyIndexFile)
        {
            lock (_ipbs)
            {
                return _ipbs.ContainsKey(companyIndexFile);
            }
        }

        public IPB Get(CompanyIndexFile companyIndexFile)
        {
            lock (_ipbs)
            {
                // Throws KeyNotFoundException for a file with no block; Exists checks first.
                return _ipbs[companyIndexFile];
            }
        }

        public void Update(CompanyIndexFile companyIndexFile, IPB dpb)
        {
            lock (_ipbs)
            {
                // Adds the block if the file has none, otherwise replaces it.
                _ipbs[companyIndexFile] = dpb;
            }
        }

        public void Clear()
        {
            lock (_ipbs)
            {
                _ipbs.Clear();
            }
        }

        public void FlushAll()
        {
            var fileManagerDll = _fileManagerDll;
            lock (_ipbs)
            {
                var updatedIpbs = new List<KeyValuePair<CompanyIndexFile, IPB>>();

                foreach (var ipbKeyValuePair in _ipbs)
                {
                    var ipb = ipbKeyValuePair.Value;
                    // A dirty block flagged as disk-full is not flushed and keeps its dirty flag,
                    // so its pending changes are still reported by IsAnyDirty.
                    if (ipb.IsDirty && !ipb.IsDiskFull)
                    {
                        // Flush gets only the block, with no file name.
                        if (fileManagerDll.Func(Funcs.Flush, ref ipb, null) != ErrorCodes.FileProcessedOk)
                        {
                            throw new System.Exception("Failed to flush index file");
                        }
                        ipb.IsDirty = false;
                    }
                    // Every entry is collected, changed or not, and written back after the loop,
                    // so the dictionary is never assigned to while it is being enumerated.
                    updatedIpbs.Add(new KeyValuePair<CompanyIndexFile, IPB>(ipbKeyValuePair.Key, ipb));
                }

                foreach (var kvp in updatedIpbs)
                {
                    _ipbs[kvp.Key] = kvp.Value;
                }
            }
        }

        public void AttachAll()
        {
            var fileManagerDll = _fileManagerDll;
            lock (_ipbs)
            {
                var updatedIpbs = new List<KeyValuePair<CompanyIndexFile, IPB>>();

                // Only detached blocks are attached. Each success clears IsDetached, so a repeated
                // call skips that block.
                foreach (var ipbKeyValuePair in _ipbs.Where(k => k.Value.IsDetached))
                {
                    var ipb = ipbKeyValuePair.Value;
                    var rc = fileManagerDll.Func(Funcs.Attach, ref ipb, null);
                    if (rc != ErrorCodes.FileProcessedOk)
                    {
                        throw new System.Exception($"Failed to attach file {ipb.FileName()} error {rc}");
                    }

                    ipb.IsDetached = false;
                    updatedIpbs.Add(new KeyValuePair<CompanyIndexFile, IPB>(ipbKeyValuePair.Key, ipb));
                }

                foreach (var kvp in updatedIpbs)
                {
                    _ipbs[kvp.Key] = kvp.Value;
                }
            }
        }

        public void DetachAll()
        {
            var fileManagerDll = _fileManagerDll;
            lock (_ipbs)
            {
                var updatedIpbs = new List<KeyValuePair<CompanyIndexFile, IPB>>();

                // Mirrors AttachAll: only attached blocks are detached, and each success sets
                // IsDetached.
                foreach (var ipbKeyValuePair in _ipbs.Where(k => !k.Value.IsDetached))
                {
                    var ipb = ipbKeyValuePair.Value;
                    var rc = fileManagerDll.Func(Funcs.Detach, ref ipb, null);
                    if (rc != ErrorCodes.FileProcessedOk)
                    {
                        throw new System.Exception($"Failed to detach file {ipb.FileName()} error {rc}");
                    }

                    ipb.IsDetached = true;
                    updatedIpbs.Add(new KeyValuePair<CompanyIndexFile, IPB>(ipbKeyValuePair.Key, ipb));
                }

                foreach (var kvp in updatedIpbs)
                {
                    _ipbs[kvp.Key] = kvp.Value;
                }
            }
        }

        public void CloseAll()
        {
            var fileManagerDll = _fileManagerDll;
            lock (_ipbs)
            {
                foreach (var ipbKeyValuePair in _ipbs)
                {
                    var ipb = ipbKeyValuePair.Value;
                    // CloseAll closes every block, detached or not, and then clears the pool. If
                    // a close throws, the pool is not cleared.
                    var rc = fileManagerDll.Func(Funcs.IdxCl, ref ipb, null);
                    if (rc != ErrorCodes.FileProcessedOk)
                    {
                        throw new System.Exception($"Failed to clsoe file {ipb.FileName()} error {rc}");
                    }
                }
                _ipbs.Clear();
            }
        }

        public bool IsAnyDirty()
        {
            lock (_ipbs)
            {
                // False for an empty pool; otherwise true as soon as any block has IsDirty set.
                return _ipbs.Any(i => i.Value.IsDirty);
            }
        }
    }
}
