// Stands in for the native file manager DLL (axisfm.dll / axisfm64.dll): a managed IFileManagerDll
// that keeps data and index files on disk under <data home>/data/<company>/<name>.<ext>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Stubs.FileManager
{
    /// <summary>
    /// Keeps all file state itself, keyed by the file's path, because callers pass copies of their
    /// parameter blocks. Locks are held by this process alone, so a lock always succeeds here.
    /// </summary>
    public partial class ManagedFileManagerDll : IFileManagerDll
    {
        private readonly object _sync = new();
        private readonly Dictionary<string, DataFile> _dataFiles = new();
        private readonly Dictionary<string, IndexFile> _indexFiles = new();
        private string _dhome = "";
        private ushort _sumode;

        public void ConnectionLoad()
        {
        }

        public void ConnectionUnload()
        {
        }

        public ErrorCodes Attach(ushort nbufs, string svr, AttachModes mode, nint legacy, AttachFlags flags) => ErrorCodes.OK;

        /// <summary>
        /// Closes the handles of every file, as the file manager does for a detaching user.
        /// </summary>
        public void Detatch(ushort legacy)
        {
            lock (_sync)
            {
                foreach (var file in _dataFiles.Values)
                    file.Close();
                _dataFiles.Clear();
                _indexFiles.Clear();
            }
        }

        public void SetId(ulong id)
        {
        }

        /// <summary>
        /// The data home is the root under which the files of each company are kept.
        /// </summary>
        public void SetDHome(string dhome)
        {
            _dhome = dhome ?? "";
        }

        public ErrorCodes Sumode(ushort on)
        {
            _sumode = on;
            return ErrorCodes.OK;
        }

        public void RegisterUser(string userId, ClientLorlemexFunctionDetails functionDetails)
        {
        }

        /// <summary>
        /// Drops a drive prefix ("C:") from the file name and places the file under the company's
        /// data folder.
        /// </summary>
        private string MakePath(string companyId, string fileName)
        {
            if (fileName.Length > 1 && fileName[1] == ':')
                fileName = fileName.Substring(2);
            return Path.Combine(_dhome, "data", companyId.Trim(), fileName.Trim());
        }

        public ErrorCodes Func(Funcs func, ref DPB dpb, string filename)
        {
            var path = MakePath(dpb.dp.p.Cid, filename ?? dpb.FileName());
            lock (_sync)
            {
                _dataFiles.TryGetValue(path, out var file);
                switch (func)
                {
                    case Funcs.CRD:
                        if (File.Exists(path))
                            return ErrorCodes.FILE_EXISTS;
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        File.WriteAllBytes(path, Array.Empty<byte>());
                        return OpenData(path, dpb.dp.rps, false);
                    case Funcs.OPD:
                    case Funcs.ORD:
                        if (!File.Exists(path))
                            return ErrorCodes.NO_FILE;
                        return OpenData(path, dpb.dp.rps, func == Funcs.ORD);
                }

                if (file == null)
                    return ErrorCodes.NOT_OPEN;

                switch (func)
                {
                    case Funcs.CLD:
                        if (--file.OpenCount <= 0)
                        {
                            file.Close();
                            _dataFiles.Remove(path);
                        }
                        return ErrorCodes.OK;
                    case Funcs.RDD:
                        return file.Read(dpb.dp.drn, dpb.buf) ? ErrorCodes.OK : ErrorCodes.NO_RECORD;
                    case Funcs.WRD:
                        file.Write(dpb.dp.drn, dpb.buf);
                        return ErrorCodes.OK;
                    case Funcs.NED:
                        file.Write(dpb.dp.drn, 0);
                        return ErrorCodes.OK;
                    case Funcs.LKD:
                        if (dpb.dp.dlock == LockCodes.SHARED_RECORD || dpb.dp.dlock == LockCodes.EXCLUSIVE_RECORD)
                            file.LockedRecords.Add(dpb.dp.drn);
                        else
                            file.FileLocked = true;
                        return ErrorCodes.OK;
                    case Funcs.ULD:
                        switch (dpb.dp.dlock)
                        {
                            case LockCodes.UNLOCK_RECORD:
                                return file.LockedRecords.Remove(dpb.dp.drn) ? ErrorCodes.OK : ErrorCodes.NO_UNLOCK;
                            case LockCodes.UNLOCK_ALL:
                                file.LockedRecords.Clear();
                                return ErrorCodes.OK;
                            default:
                                file.FileLocked = false;
                                return ErrorCodes.OK;
                        }
                    case Funcs.FLSH:
                        file.Stream?.Flush(true);
                        return ErrorCodes.OK;
                    case Funcs.ATTACH:
                        file.Open(false);
                        return ErrorCodes.OK;
                    case Funcs.DETACH:
                        file.Close();
                        return ErrorCodes.OK;
                    default:
                        return ErrorCodes.BAD_FUNCTION;
                }
            }
        }

        private ErrorCodes OpenData(string path, byte rps, bool readOnly)
        {
            if (!_dataFiles.TryGetValue(path, out var file))
            {
                file = new DataFile(path, rps);
                _dataFiles[path] = file;
            }
            file.Open(readOnly);
            file.OpenCount++;
            return ErrorCodes.OK;
        }

        public ErrorCodes Func(Funcs func, ref IPB ipb, string filename)
        {
            var path = MakePath(ipb.ip.p.Cid, filename ?? ipb.FileName());
            lock (_sync)
            {
                _indexFiles.TryGetValue(path, out var index);
                switch (func)
                {
                    case Funcs.CRI:
                        if (File.Exists(path))
                            return ErrorCodes.FILE_EXISTS;
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        new IndexFile(path, ipb.ip.kln).Save();
                        return OpenIndex(path, ipb.ip.kln);
                    case Funcs.OPI:
                    case Funcs.ORI:
                        if (!File.Exists(path))
                            return ErrorCodes.NO_FILE;
                        return OpenIndex(path, ipb.ip.kln);
                }

                if (index == null)
                    return ErrorCodes.NOT_OPEN;

                switch (func)
                {
                    case Funcs.CLI:
                        if (--index.OpenCount <= 0)
                            _indexFiles.Remove(path);
                        return ErrorCodes.OK;
                    case Funcs.SFK:
                    case Funcs.SLK:
                    case Funcs.SNK:
                        return ReadKey(func, index, ref ipb);
                    case Funcs.ADK:
                    {
                        var key = GetKey(index, ipb.ip.key);
                        if (index.Contains(key, ipb.ip.drn) ||
                            ((ipb.ip.p.flg & FileFlags.NoDuplicateKeys) != 0 && index.ContainsKey(key)))
                            return ErrorCodes.DUPLICATE_KEY;
                        index.Add(key, ipb.ip.drn);
                        index.Save();
                        return ErrorCodes.OK;
                    }
                    case Funcs.DLK:
                    {
                        var key = GetKey(index, ipb.ip.key);
                        if (!index.Contains(key, ipb.ip.drn))
                            return ErrorCodes.NOT_FOUND;
                        index.Remove(key, ipb.ip.drn);
                        index.Save();
                        return ErrorCodes.OK;
                    }
                    case Funcs.FLSH:
                    case Funcs.ATTACH:
                    case Funcs.DETACH:
                        // The index is saved after every change, so there is nothing to write.
                        return ErrorCodes.OK;
                    default:
                        return ErrorCodes.BAD_FUNCTION;
                }
            }
        }

        private ErrorCodes OpenIndex(string path, byte kln)
        {
            if (!_indexFiles.TryGetValue(path, out var index))
            {
                index = new IndexFile(path, kln);
                index.Load();
                _indexFiles[path] = index;
            }
            index.OpenCount++;
            return ErrorCodes.OK;
        }

        private static byte[] GetKey(IndexFile index, nint key)
        {
            var bytes = new byte[index.KeyLength];
            Marshal.Copy(key, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// The position is the key buffer and drn: SFK finds the first entry after it with the same
        /// key, SLK the first entry after it, SNK the last entry before it. The key and record
        /// number found are handed back in the key buffer and drn.
        /// </summary>
        private static ErrorCodes ReadKey(Funcs func, IndexFile index, ref IPB ipb)
        {
            var key = GetKey(index, ipb.ip.key);
            var found = func == Funcs.SNK ? index.Previous(key, ipb.ip.drn) : index.Next(key, ipb.ip.drn);
            if (found == null || (func == Funcs.SFK && !found.Value.Key.AsSpan().SequenceEqual(key)))
                return ErrorCodes.NOT_FOUND;
            Marshal.Copy(found.Value.Key, 0, ipb.ip.key, found.Value.Key.Length);
            ipb.ip.drn = found.Value.Drn;
            return ErrorCodes.OK;
        }
    }
}
