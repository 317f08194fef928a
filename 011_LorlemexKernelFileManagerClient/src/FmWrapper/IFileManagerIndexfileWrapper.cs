/*
 * Key operations on a company index file. Some calls touch only the key, and others also read or
 * write the paired data file record. Keys and records pass as native pointers, and found positions
 * come back as relative record numbers.
 */
namespace Lorlemex.Kernel.FileManager.Client.FmWrapper
{
    public interface IFileManagerIndexfileWrapper
    {
        bool OpenFile(CompanyIndexFile companyIndexFile);
        bool CloseFile(CompanyIndexFile companyIndexFile);
        /// <summary>
        /// Makes the next sequential read position at the caller's key, even when it is the key just found.
        /// </summary>
        void StartNewSearch(CompanyIndexFile companyIndexFile);
        /// <summary>
        /// The key-only forms change the index alone, so the data record must be written through
        /// the data file wrapper.
        /// </summary>
        bool AddKeyOnly(CompanyIndexFile companyIndexFile, nint key, uint rrn);
        bool AddKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, nint key, nint rec, uint rrn);
        bool DeleteKeyOnly(CompanyIndexFile companyIndexFile, nint key, uint rrn);
        bool DeleteKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, nint key, uint rrn);
        bool ReadKeyOnly(CompanyIndexFile companyIndexFile, nint key, out uint rrn);
        /// <summary>
        /// Sequential and backward reads step on from the position the previous read in this index
        /// left.
        /// </summary>
        bool ReadKeyOnlySequential(CompanyIndexFile companyIndexFile, nint key, out uint rrn);
        bool ReadKeyOnlySequentialBackwards(CompanyIndexFile companyIndexFile, nint ptr, out uint rrn);
        bool ReadKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, nint key, nint rec, out uint rrn);
        bool ReadKeyRecordSequential(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, nint key, nint rec, out uint rrn);
        bool ReadKeyRecordSequentialBackwards(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, nint key, nint rec, out uint rrn);
    }
}
