/*
 * Record-level operations on a company data file: open and close, file and record locks,
 * control-record reads and writes, and record reads and writes by relative record number. Each
 * call reports its outcome as a bool.
 */
namespace Lorlemex.Kernel.FileManager.Client.FmWrapper
{
    public interface IFileManagerDatafileWrapper
    {
        bool OpenFile(CompanyDataFile companyFile);
        bool CloseFile(CompanyDataFile companyFile);
        bool LockFile(CompanyDataFile companyFile);
        bool UnlockFile(CompanyDataFile companyFile);
        bool UnlockAllRecords(CompanyDataFile companyFile);
        bool ReadControlRecord(CompanyDataFile companyFile, out uint eof);
        /// <summary>
        /// The buffer is a native pointer to caller-supplied memory for one record.
        /// </summary>
        bool ReadRecord(CompanyDataFile companyFile, uint rrn, nint buffer);
        bool ReadLockRecord(CompanyDataFile companyFile, uint rrn, nint buffer);
        bool LockRecord(CompanyDataFile companyFile, uint rrn);
        bool LockControlRecord(CompanyDataFile companyFile);
        bool UnlockRecord(CompanyDataFile companyFile, uint rrn);
        bool UnlockControlRecord(CompanyDataFile companyFile);
        bool WriteRecord(CompanyDataFile companyFile, uint rrn, nint buffer);
        /// <summary>
        /// unlock defaults to true, so the control record is released after the write unless the
        /// caller passes false.
        /// </summary>
        bool WriteControlRecord(CompanyDataFile companyFile, uint eof, bool unlock = true);
        bool WriteUnlockRecord(CompanyDataFile companyFile, uint rrn, nint buffer);
    }
}
