/*
 * Keeps one DPB per CompanyDataFile in a dictionary and locks on that dictionary in every member,
 * so single-entry calls and bulk operations run one at a time. The bulk methods drive the
 * file-manager DLL across the whole pool: FlushAll flushes dirty attached entries, AttachAll and
 * DetachAll switch entries according to their IsDetached flag, and CloseAll closes every entry and
 * then empties the pool. Each bulk method holds an entry in a local, passes that local to the DLL
 * by ref, and stores the updated entries back once enumeration ends. Each bulk method also throws
 * System.Exception at the first non-success code.
 */
using System.Collections.Generic;
using System.Linq;
using Lorlemex.Kernel.FileManager.Client.Windows.Interop;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    class DataParameterPool : IDataParameterPool
    {
        /// <summary>
        /// The dictionary is also the lock object for every member, so reads, writes and the native
        /// calls made by the bulk methods never overlap.
        /// </summary>
        private readonly Dictionary<CompanyDataFile, DPB> _dpbs;
        /// <summary>
        /// The DLL wrapper used for all native calls; it is stored as given and is not checked for
        /// null here.
        /// </summary>
        private readonly IFileManagerDll _fileManagerDll;

        public DataParameterPool(IFileManagerDll fileManagerDll)
        {
            _dpbs = new Dictionary<CompanyDataFile, DPB>();
            _fileManagerDll = fileManagerDll;
        }

        public void Add(CompanyDataFile companyDataFile, DPB dpb)
        {
            lock (_dpbs)
            {
                // Dictionary.Add throws ArgumentException if the file is already pooled; Update
                // replaces an existing entry instead.
                _dpbs.Add(companyDataFile, dpb);
            }
        }

        public void Remove(CompanyDataFile companyDataFile)
        {
            lock (_dpbs)
            {
                // Removing a file that has no entry does nothing.
                _dpbs.Remove(companyDataFile);
            }
        }

        public bool Exists(CompanyDataFile companyDataFile)
        {
            lock (_dpbs)
            {
                return _dpbs.ContainsKey(companyDataFile);
            }
        }

        public DPB Get(CompanyDataFile companyDataFile)
        {
            lock (_dpbs)
            {
                // Throws KeyNotFoundException when the file has no entry.
                return _dpbs[companyDataFile];
            }
        }

        public void Update(CompanyDataFile companyDataFile, DPB dpb)
        {
            lock (_dpbs)
            {
                // Adds the entry when it is missing and otherwise replaces it, so unlike Add it
                // never throws on an existing key.
                _dpbs[companyDataFile] = dpb;
            }
        }

        public void Clear()
        {
            lock (_dpbs)
            {
                _dpbs.Clear();
            }
        }

        public void FlushAll()
        {
            // The lock is held across every native flush, so other pool calls wait until all
            // entries have been handled.
            lock (_dpbs)
            {
                // Key is not needed, but has to currently be stored
                var kvpToUpdate = new List<KeyValuePair<CompanyDataFile, DPB>>();

                // Create dll
                var fmDll = _fileManagerDll;

                foreach (var kvp in _dpbs)
                {
                    var dpb = kvp.Value;
                    // Only entries that are dirty and attached are sent to FM_FLUSH; the first
                    // failing flush throws, and the write-back loop below then does not run.
                    if (dpb.IsDirty && !dpb.IsDetached)
                    {
                        // Passing ref dpb gives the DLL the address of this local, with no file
                        // name.
                        if (fmDll.Func(Funcs.FM_FLUSH, ref dpb, null) != ErrorCodes.NORMAL_SUCCESS)
                        {
                            throw new System.Exception("Failed to flush data file");
                        }
                    }
                    // The flag is cleared on every entry, including the detached ones skipped by
                    // the check above.
                    dpb.IsDirty = false;
                    kvpToUpdate.Add(new KeyValuePair<CompanyDataFile, DPB>(kvp.Key, dpb));
                }

                // Update dictionary values
                foreach (var kvp in kvpToUpdate)
                {
                    // Entries are stored only after the enumeration above has finished, so the
                    // dictionary is not modified while that loop walks it.
                    _dpbs[kvp.Key] = kvp.Value;
                }
            }
        }

        public void AttachAll()
        {
            lock (_dpbs)
            {
                // Key is not needed, but has to currently be stored
                var kvpToUpdate = new List<KeyValuePair<CompanyDataFile, DPB>>();

                // Create dll
                var fmDll = _fileManagerDll;

                // Only detached entries are attached; entries that are already attached are left
                // alone.
                foreach (var kvp in _dpbs.Where(k => k.Value.IsDetached))
                {
                    var dpb = kvp.Value;
                    dpb.buf = System.IntPtr.Zero;

                    // Attach file
                    var errorCode = fmDll.Func(Funcs.FM_ATTACH, ref dpb, dpb.FileName());
                    // A failure throws with the file name and the code before any entry is written
                    // back.
                    if (errorCode != ErrorCodes.NORMAL_SUCCESS)
                    {
                        throw new System.Exception($"Failed to attach file {dpb.FileName()} error {errorCode}");
                    }

                    dpb.IsDetached = false;
                    kvpToUpdate.Add(new KeyValuePair<CompanyDataFile, DPB>(kvp.Key, dpb));
                }

                // Update dictionary values
                foreach (var kvp in kvpToUpdate)
                {
                    _dpbs[kvp.Key] = kvp.Value;
                }
            }
        }

        public void DetachAll()
        {
            lock (_dpbs)
            {
                // Key is not needed, but has to currently be stored
                var kvpToUpdate = new List<KeyValuePair<CompanyDataFile, DPB>>();

                // Create dll
                var fmDll = _fileManagerDll;

                // Mirrors AttachAll: only attached entries are detached, each by its file name,
                // stopping at the first failure.
                foreach (var kvp in _dpbs.Where(k => !k.Value.IsDetached))
                {
                    var dpb = kvp.Value;

                    // Detach file
                    var errorCode = fmDll.Func(Funcs.FM_DETATCH, ref dpb, dpb.FileName());
                    if (errorCode != ErrorCodes.NORMAL_SUCCESS)
                    {
                        throw new System.Exception($"Failed to detach file {dpb.FileName()} error {errorCode}");
                    }

                    dpb.IsDetached = true;
                    kvpToUpdate.Add(new KeyValuePair<CompanyDataFile, DPB>(kvp.Key, dpb));
                }

                // Update dictionary values
                foreach (var kvp in kvpToUpdate)
                {
                    _dpbs[kvp.Key] = kvp.Value;
                }
            }
        }

        /// <summary>
        /// Closes every entry with no file name, even ones already detached, and then empties the
        /// pool.
        /// </summary>
        public void CloseAll()
        {
            lock (_dpbs)
            {
                // Create dll
                var fmDll = _fileManagerDll;

                // A failure throws before Clear runs, so the pool still holds every entry,
                // including the ones closed earlier in this loop.
                foreach (var kvp in _dpbs)
                {
                    var dpb = kvp.Value;

                    // Close file
                    var errorCode = fmDll.Func(Funcs.CloseDataFile, ref dpb, null);
                    if (errorCode != ErrorCodes.NORMAL_SUCCESS)
                    {
                        throw new System.Exception($"Failed to close file {dpb.FileName()} error {errorCode}");
                    }
                }

                // Simply delete all
                _dpbs.Clear();
            }
        }
        public bool IsAnyDirty()
        {
            lock (_dpbs)
            {
                // Returns false for an empty pool.
                return _dpbs.Any(d => d.Value.IsDirty);
            }
        }
    }
}
