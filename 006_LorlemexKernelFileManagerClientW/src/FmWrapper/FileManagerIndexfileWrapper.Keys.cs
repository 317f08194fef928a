using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public partial class FileManagerIndexfileWrapper
    {
        /// <summary>
        /// The key and record number last found by a sequential read of each index. A sequential
        /// read whose key equals that key goes on from that entry; any other key starts a new
        /// search. Changes to the index, exact reads, a failed read, closing the index and
        /// StartNewSearch forget the position.
        /// </summary>
        private readonly ConcurrentDictionary<CompanyIndexFile, (byte[] Key, uint Rrn)> _positions = new();

        /// <summary>
        /// Makes the next sequential read position at the caller's key even when it is the key just
        /// found, as a read "at or after this key" does; only the reads after it go on.
        /// </summary>
        public void StartNewSearch(CompanyIndexFile companyIndexFile)
        {
            _positions.TryRemove(companyIndexFile, out _);
        }

        public bool AddKeyOnly(CompanyIndexFile companyIndexFile, IntPtr key, uint rrn)
        {
            return ChangeKey(companyIndexFile, key, rrn, Funcs.ADK);
        }

        /// <summary>
        /// Adds the key first, so a refused key leaves the data file untouched; the record is then
        /// written through the data file wrapper.
        /// </summary>
        public bool AddKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, IntPtr rec, uint rrn)
        {
            if (!AddKeyOnly(companyIndexFile, key, rrn))
            {
                return false;
            }
            if (_filemanagerContext.DatafileWrapper.WriteRecord(companyDataFile, rrn, rec))
            {
                return true;
            }
            DeleteKeyOnly(companyIndexFile, key, rrn);
            return false;
        }

        public bool DeleteKeyOnly(CompanyIndexFile companyIndexFile, IntPtr key, uint rrn)
        {
            return ChangeKey(companyIndexFile, key, rrn, Funcs.DLK);
        }

        /// <summary>
        /// Adds (ADK) or deletes (DLK) the key for the record number; either forgets the read position.
        /// </summary>
        private bool ChangeKey(CompanyIndexFile companyIndexFile, IntPtr key, uint rrn, Funcs func)
        {
            var ipb = GetIndexParameterBlock(companyIndexFile);
            var keyBuffer = MakeKeyBuffer();
            Marshal.Copy(key, keyBuffer, 0, ipb.ip.kln);
            ErrorCodes result;
            unsafe
            {
                fixed (byte* keyPtr = keyBuffer)
                {
                    ipb.ip.key = (IntPtr)keyPtr;
                    ipb.ip.drn = rrn + 2;
                    ipb.ip.log = (byte)(IsMode3DataProtectionEnabled(ipb.sch, _dataProtectionContext) ? 1 : 0);
                    result = _fileManagerDll.Func(func, ref ipb, GetFullFileName(companyIndexFile));
                    ipb.ip.key = IntPtr.Zero;
                }
            }
            _positions.TryRemove(companyIndexFile, out _);
            return CheckUpdate(companyIndexFile, ipb, result);
        }

        /// <summary>
        /// Deletes the key, then nulls the record it pointed to.
        /// </summary>
        public bool DeleteKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, uint rrn)
        {
            if (!DeleteKeyOnly(companyIndexFile, key, rrn))
            {
                return false;
            }
            var dpb = GetDataParameterBlock(companyDataFile);
            dpb.buf = IntPtr.Zero;
            dpb.dp.drn = rrn + 2;
            _dataProtectionContext.WriteLog(ref dpb);
            if (_fileManagerDll.Func(Funcs.NED, ref dpb, dpb.FileName()) != ErrorCodes.FileProcessedOk)
            {
                return false;
            }
            dpb.IsDirty = true;
            _filemanagerContext.OpenFileManager.UpdateDpb(companyDataFile, dpb);
            return true;
        }

        /// <summary>
        /// A successful change marks the index dirty; a refused duplicate or a constraint violation
        /// throws; any other failure returns false.
        /// </summary>
        private bool CheckUpdate(CompanyIndexFile companyIndexFile, IPB ipb, ErrorCodes result)
        {
            switch (result)
            {
                case ErrorCodes.FileProcessedOk:
                    ipb.IsDirty = true;
                    _filemanagerContext.OpenFileManager.UpdateIpb(companyIndexFile, ipb);
                    return true;
                case ErrorCodes.DUPLICATE_KEY:
                    throw new DuplicateKeyException($"Duplicate key in index {companyIndexFile}");
                case ErrorCodes.CONSTRAINT:
                    throw new ConstraintException($"Constraint violation in index {companyIndexFile}");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reads a key in the given direction from the caller's key, writes the key found back into
        /// it and, when a data file is given, reads the record the key points to into rec.
        /// </summary>
        private bool ReadKey(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, IntPtr rec, out uint rrn, Direction direction)
        {
            rrn = 0;
            var ipb = GetIndexParameterBlock(companyIndexFile);
            var keyLength = ipb.ip.kln;
            var keyBuffer = MakeKeyBuffer();
            Marshal.Copy(key, keyBuffer, 0, keyLength);

            // A sequential read goes on from the last entry found when the caller hands back the key
            // found; otherwise it starts afresh at the caller's key: before its first duplicate going
            // forward, after its last one going backward (InitialiseDrn adds 3 to MaxValue - 3).
            _positions.TryGetValue(companyIndexFile, out var position);
            var continuing = IsSequential(direction) && position.Key != null
                && keyBuffer.AsSpan(0, keyLength).SequenceEqual(position.Key);
            var cp = continuing ? position.Rrn : direction == Direction.Backward ? uint.MaxValue - 3 : 0;
            var noDuplicateKeys = (ipb.ip.p.flg & FileFlags.NoDuplicateKeys) != 0;

            var func = direction == Direction.First ? Funcs.SFK : direction == Direction.Forward ? Funcs.SLK : Funcs.SNK;
            ErrorCodes result;
            unsafe
            {
                fixed (byte* keyPtr = keyBuffer)
                {
                    ipb.ip.key = (IntPtr)keyPtr;
                    ipb.ip.drn = InitialiseDrn(direction, cp, noDuplicateKeys, !continuing);
                    result = _fileManagerDll.Func(func, ref ipb, GetFullFileName(companyIndexFile));
                }
            }

            if (result != ErrorCodes.FileProcessedOk)
            {
                _positions.TryRemove(companyIndexFile, out _);
                return false;
            }

            rrn = ipb.ip.drn - 2;
            Marshal.Copy(keyBuffer, 0, key, keyLength);
            if (IsSequential(direction))
                _positions[companyIndexFile] = (keyBuffer.AsSpan(0, keyLength).ToArray(), rrn);
            else
                _positions.TryRemove(companyIndexFile, out _);

            return companyDataFile == null || _filemanagerContext.DatafileWrapper.ReadRecord(companyDataFile, rrn, rec);
        }
    }
}
