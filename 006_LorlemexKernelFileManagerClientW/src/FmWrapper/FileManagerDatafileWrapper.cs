/*
 * Maps record operations on a company data file onto calls to the native file manager through
 * IFileManagerDll. Each operation fetches the file's parameter block from the shared
 * OpenFileManager and sets a lock code, a buffer or a native record number on it. It then calls
 * Func with the full file name from the file configuration, and success means the call returned
 * FileProcessedOk. Caller record numbers are shifted up by 2, while native record 1 holds the
 * control record with the end-of-file. Writes first mark the session corruptible when the block
 * qualifies, then log through the data protection context, and after success they store the block
 * back marked dirty.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public class FileManagerDatafileWrapper : IFileManagerDatafileWrapper
    {
        private readonly IFileManagerDll _fileManagerDll;
        private readonly IFilemanagerContext _filemanagerContext;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IFileConfigurationProvider _fileConfigurationProvider;
        /// <summary>
        /// Asked to mark the current session corruptible before a write to any data file whose
        /// block type is not 83 and whose file number is not 0.
        /// </summary>
        private readonly ICorruptibilitySetter _corruptibilitySetter;

        /// <summary>
        /// Only code in this assembly can construct it; FilemanagerContext.InitialiseWrappers
        /// passes itself as fmContext, so parameter blocks come from that context's
        /// OpenFileManager.
        /// </summary>
        internal FileManagerDatafileWrapper(IFilemanagerContext fmContext, IFileManagerDll fmDll, IDataProtectionContext dataProtectionContext, IFileConfigurationProvider fileConfigurationProvider, ICorruptibilitySetter corruptibilitySetter)
        {
            _fileManagerDll = fmDll;
            _filemanagerContext = fmContext;
            _dataProtectionContext = dataProtectionContext;
            _fileConfigurationProvider = fileConfigurationProvider;
            _corruptibilitySetter = corruptibilitySetter;
        }

        public bool OpenFile(CompanyDataFile companyDataFile)
        {
            return OpenDataFile(companyDataFile);
        }

        public bool CloseFile(CompanyDataFile companyDataFile)
        {
            return CloseDataFile(companyDataFile);
        }

        public bool LockFile(CompanyDataFile companyDataFile)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            // LockRecord calls the same DLock function; here the NoRecordLock code and the absence
            // of a record number are what set this lock apart from it.
            dpb.dp.dlock = LockCodes.NoRecordLock;
            return _fileManagerDll.Func(Funcs.DLock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool UnlockFile(CompanyDataFile companyDataFile)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            dpb.dp.dlock = LockCodes.NoRecordLock;
            return _fileManagerDll.Func(Funcs.DUnlock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool LockRecord(CompanyDataFile companyDataFile, uint rrn)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            dpb.dp.dlock = LockCodes.DataRecordLock;
            // Caller record numbers sit two below native ones: rrn 0 becomes native record 2, and
            // native record 1 is the control record that LockControlRecord takes.
            dpb.dp.drn = rrn + 2;
            return _fileManagerDll.Func(Funcs.DLock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool LockControlRecord(CompanyDataFile companyDataFile)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            dpb.dp.dlock = LockCodes.DataRecordLock;
            // The control record is fixed at native record 1, so no caller number is involved.
            dpb.dp.drn = 1;
            return _fileManagerDll.Func(Funcs.DLock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool UnlockRecord(CompanyDataFile companyDataFile, uint rrn)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            // The record number is shifted by 2 exactly as in LockRecord, so the same native
            // record is released.
            dpb.dp.dlock = LockCodes.DataRecordUnlock;
            dpb.dp.drn = rrn + 2;
            return _fileManagerDll.Func(Funcs.DUnlock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool UnlockControlRecord(CompanyDataFile companyDataFile)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            dpb.dp.dlock = LockCodes.DataRecordUnlock;
            dpb.dp.drn = 1;
            return _fileManagerDll.Func(Funcs.DUnlock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool UnlockAllRecords(CompanyDataFile companyDataFile)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            // No record number is set; the DataRecordUnlockAll code alone, not a drn, selects what
            // is released.
            dpb.dp.dlock = LockCodes.DataRecordUnlockAll;
            return _fileManagerDll.Func(Funcs.DUnlock, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool ReadRecord(CompanyDataFile companyDataFile, uint rrn, IntPtr buffer)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            // The native read fills the caller's buffer, which must stay valid and hold one record
            // during the call. The block is not stored back, so the pointer is not kept after the
            // call.
            dpb.buf = buffer;
            dpb.dp.drn = rrn + 2;
            return _fileManagerDll.Func(Funcs.DReadKey, ref dpb, GetFullFileName(companyDataFile)) == ErrorCodes.FileProcessedOk;
        }

        public bool ReadLockRecord(CompanyDataFile companyDataFile, uint rrn, IntPtr buffer)
        {
            // The read is attempted only once the lock is held. If the read then fails, the record
            // is unlocked again.
            if (!LockRecord(companyDataFile, rrn))
            {
                return false;
            }
            if (!ReadRecord(companyDataFile, rrn, buffer))
            {
                UnlockRecord(companyDataFile, rrn);
                return false;
            }
            return true;
        }

        public bool WriteRecord(CompanyDataFile companyDataFile, uint rrn, IntPtr buffer)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);

            // The session is marked corruptible before the write is attempted, so it stays marked
            // even if DWrite fails.
            SetAsCorruptibleIfCorruptibleOperation(dpb.typ, dpb.fno);

            dpb.buf = buffer;
            dpb.dp.drn = rrn + 2;

            // The change is logged with the buffer and record number already set, before the
            // native write.
            _dataProtectionContext.WriteLog(ref dpb);

            var writeResult = _fileManagerDll.Func(Funcs.DWrite, ref dpb, GetFullFileName(companyDataFile));

            // A full disk throws only for an auto-sized block. Otherwise the result falls through
            // and the method returns false.
            if (writeResult == ErrorCodes.DiskFull && dpb.IsAutoSize)
            {
                throw new Exception("DISK FULL!");
            }

            if (writeResult == ErrorCodes.FileProcessedOk)
            {
                // Only a successful write sets IsDirty and stores the block back into
                // OpenFileManager, so later dirty checks and flushes see the stored block as
                // changed.
                dpb.IsDirty = true;
                _filemanagerContext.OpenFileManager.UpdateDpb(companyDataFile, dpb);
            }
            return writeResult == ErrorCodes.FileProcessedOk;
        }

        /// <summary>
        /// Reads the end-of-file from the control record (native record 1). A file whose control
        /// record was never written gives the number of records in a block.
        /// </summary>
        public unsafe bool ReadControlRecord(CompanyDataFile companyDataFile, out uint eof)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            // The buffer is one sector long. fixed pins it so the native read can write through
            // dpb.buf, and the pointer is valid only inside the block.
            var control = new byte[Interop.Constants.DfileSectorSize];
            ErrorCodes result;
            fixed (byte* ptr = control)
            {
                dpb.buf = (IntPtr)ptr;
                dpb.dp.drn = 1;
                result = _fileManagerDll.Func(Funcs.DReadKey, ref dpb, GetFullFileName(companyDataFile));
            }

            // The end-of-file is the first four bytes of the control record, read in the machine's
            // byte order. A failed read leaves eof at 0.
            eof = result == ErrorCodes.FileProcessedOk ? BitConverter.ToUInt32(control, 0) : 0;
            // For example, a successful read of zeros and a NO_RECORD result both give eof =
            // RecordsPerSector and true. Any other error gives eof 0 and false.
            if (eof == 0 && (result == ErrorCodes.FileProcessedOk || result == ErrorCodes.NO_RECORD))
            {
                eof = _fileConfigurationProvider.GetFileConfigurationEntry(companyDataFile).RecordsPerSector;
                return true;
            }
            return result == ErrorCodes.FileProcessedOk;
        }

        /// <summary>
        /// Writes the end-of-file into the control record, keeping the record's other bytes, and
        /// releases the control record lock when unlock is set.
        /// </summary>
        public unsafe bool WriteControlRecord(CompanyDataFile companyDataFile, uint eof, bool unlock = true)
        {
            var dpb = _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
            SetAsCorruptibleIfCorruptibleOperation(dpb.typ, dpb.fno);
            var control = new byte[Interop.Constants.DfileSectorSize];
            ErrorCodes result;
            fixed (byte* ptr = control)
            {
                dpb.buf = (IntPtr)ptr;
                dpb.dp.drn = 1;
                // The current control record is read into the buffer first, so that only its first
                // four bytes change.
                _fileManagerDll.Func(Funcs.DReadKey, ref dpb, GetFullFileName(companyDataFile));
                // Overwrites bytes 0 to 3 of the buffer with eof in the machine's byte order.
                BitConverter.TryWriteBytes(control, eof);
                // Logged after the new end-of-file is in the buffer and before the native write.
                _dataProtectionContext.WriteLog(ref dpb);
                result = _fileManagerDll.Func(Funcs.DWrite, ref dpb, GetFullFileName(companyDataFile));
            }

            if (result != ErrorCodes.FileProcessedOk)
            {
                return false;
            }
            // As in WriteRecord, the block is marked dirty and stored back only after a successful
            // write.
            dpb.IsDirty = true;
            _filemanagerContext.OpenFileManager.UpdateDpb(companyDataFile, dpb);
            if (unlock)
            {
                // The result of the unlock is ignored. A failed write returns before this point,
                // so any control record lock is still held.
                UnlockControlRecord(companyDataFile);
            }
            return true;
        }

        public bool WriteUnlockRecord(CompanyDataFile companyDataFile, uint rrn, IntPtr buffer)
        {
            // The record is unlocked only after a successful write. A failed write returns false
            // with the lock still held, and the unlock's own result never changes the return
            // value.
            if (!WriteRecord(companyDataFile, rrn, buffer))
            {
                return false;
            }
            UnlockRecord(companyDataFile, rrn);
            return true;
        }

        private string GetFullFileName(CompanyDataFile companyDataFile)
        {
            // Resolved again on every call from the configuration entry for this file.
            return _fileConfigurationProvider.GetFileConfigurationEntry(companyDataFile).MakeFullFileName();
        }

        private bool OpenDataFile(CompanyDataFile companyDataFile)
        {
            var fileConfiguration = _fileConfigurationProvider.GetFileConfigurationEntry(companyDataFile);
            // The result is always true; it does not reflect what Open did.
            _filemanagerContext.OpenFileManager.Open(companyDataFile.CompanyId, fileConfiguration);
            return true;
        }

        private bool CloseDataFile(CompanyDataFile companyDataFile)
        {
            var fileConfiguration = _fileConfigurationProvider.GetFileConfigurationEntry(companyDataFile);
            _filemanagerContext.OpenFileManager.Close(companyDataFile.CompanyId, fileConfiguration);
            return true;
        }

        private bool IsCorruptibleOperation(byte dpbTyp, ushort fileNumber)
        {
            // A block of type 83 or a file number of 0 does not count as corruptible. Any other
            // combination does, for example type 1 with file number 5.
            return dpbTyp != 83 && fileNumber != 0;
        }

        private void SetAsCorruptibleIfCorruptibleOperation(byte dpbTyp, ushort fileNumber)
        {
            if (!IsCorruptibleOperation(dpbTyp, fileNumber))
            {
                return;
            }

            _corruptibilitySetter.SetCurrentSessionCorruptible();
        }
    }
}
