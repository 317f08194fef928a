using System;
using System.Collections.Generic;

namespace Lorlemex.Kernel.FileManager.Client
{
    public interface IRecordManager : IDisposable
    {
        /// <summary>
        /// Locks an entire file
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <returns>success</returns>
        bool LockFile(CompanyDataFile companyDataFile);
        /// <summary>
        /// Unlocks an entire file
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <returns>success</returns>
        bool UnlockFile(CompanyDataFile companyDataFile);

        /// <summary>
        /// Reads the control record of a datafile, set up so that it can also be write-locked
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="eof">eof receives the value of the end-of-file; if there's no control
        /// record yet, eof receives the value of the number of records in a block
        /// </param>
        /// <returns>success</returns>
        bool ReadControlRecord(CompanyDataFile companyDataFile, out uint eof);
        /// <summary>
        /// Locks the control record of a datafile, setting up the ability for it
        /// to be write-locked
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="eof">eof receives the value of the end-of-file; if there's no control
        /// record yet, eof receives the value of the number of records in a block
        /// </param>
        /// <returns>success</returns>
        bool ReadLockControlRecord(CompanyDataFile companyDataFile, out uint eof);
        /// <summary>
        /// Unlocks the control record of a datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <returns>success</returns>
        bool UnlockControlRecord(CompanyDataFile companyDataFile);
        /// <summary>
        /// Writes the control record of a datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="eof">the new end-of-file</param>
        /// <param name="unlock">unlock the control record</param>
        /// <returns>success</returns>
        bool WriteControlRecord(CompanyDataFile companyDataFile, uint eof, bool unlock = true);

        /// <summary>
        /// Reads a record from a datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="rrn">the relative record number</param>
        /// <typeparam name="R">the type of the record</typeparam>
        RRNRecord<R> Read<R>(CompanyDataFile companyDataFile, uint rrn) where R : struct;
        /// <summary>
        /// Reads the record and locks it so that it can be write-locked
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="rrn">the relative record number</param>
        /// <typeparam name="R">the type of the record</typeparam>
        RRNRecord<R> ReadLock<R>(CompanyDataFile companyDataFile, uint rrn) where R : struct;

        /// <summary>
        /// Reads the single record pointed to by the key
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <typeparam name="R">the type of the record</typeparam>
        /// <typeparam name="K">the type of the key</typeparam>
        RRNRecord<R> ReadKeyRecord<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key)
            where R : struct
            where K : struct;
        /// <summary>
        /// Reads records sequentially pointed to by key
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <param name="compareLength">the length for checking</param>
        /// <typeparam name="R">the type of the record</typeparam>
        /// <typeparam name="K">the type of the key</typeparam>
        /// <returns>a list of rrn records</returns>
        /// <remarks>
        /// <example>
        /// For example, reading from an AR Transaction Detail (DT) file using the
        /// Customer Ref index to read all the records for a specific customer reference:
        /// <code>
        /// var list = _recordManager.ReadKeyRecordSequential&lt;DT_REC, Key&gt;(CompanyDataFile.DtFile, CompanyIndexFile.DtCustRefIndex, key, 6);
        /// </code>...where "key" is a struct which include the first 6 characters of
        /// the struct that the relative records to be read start with; in this case,
        /// a 6-character customer reference code.
        /// </example>
        /// </remarks>
        IEnumerable<RRNRecord<R>> ReadKeyRecordSequential<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key,
            int compareLength)
            where R : struct
            where K : struct;

        /// <summary>
        /// Reads first record, pointed to by key
        /// </summary>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <typeparam name="R">the type of the record</typeparam>
        /// <typeparam name="K">the type of the key</typeparam>
        /// <returns></returns>
        RRNRecord<R> ReadKeyRecordSequentialFirst<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key,
            int compareLength)
            where R : struct
            where K : struct;

        /// <summary>
        /// Reads records backwards sequentially pointed to by key
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <typeparam name="R">the type of the record</typeparam>
        /// <typeparam name="K">the type of the key</typeparam>
        RRNRecord<R> ReadKeyRecordSequentialBackwards<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile,
            ref K key)
            where R : struct
            where K : struct;

        /// <summary>
        /// Writes a record to a datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="rrn">the relative record number</param>
        /// <param name="rec">receives the written record as it was actually written
        /// (note: this is different from the record that was passed in)</param>
        /// <typeparam name="R">the type of the record</typeparam>
        bool WriteRecord<R>(CompanyDataFile companyDataFile, uint rrn, ref R rec) where R : struct;
        /// <summary>
        /// Writes a record to a datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="rrn">the relative record number</param>
        /// <param name="rec">receives the written record as it was actually written
        /// (note: this is different from the record that was passed in)</param>
        /// <typeparam name="R">the type of the record</typeparam>
        bool WriteUnlockRecord<R>(CompanyDataFile companyDataFile, uint rrn, ref R rec) where R : struct;

        /// <summary>
        /// Adds a stand-alone key to an index
        /// WriteRecord should also be called, because the key and record are written seperately
        /// </summary>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <param name="rrn">the relative record number of the record to which the key refers</param>
        /// <typeparam name="K">the type of the key</typeparam>
        bool AddKeyOnly<K>(CompanyIndexFile companyIndexFile, K key, uint rrn) where K : struct;

        /// <summary>
        /// Adds a stand-alone key and record to an index and datafile
        /// </summary>
        /// <param name="companyDataFile"></param>
        /// <param name="companyIndexFile"></param>
        /// <param name="key">the key</param>
        /// <param name="rec">the record to write</param>
        /// <param name="rrn">receives the rrn of the record that has just been written as part of
        /// this operation</param>
        /// <typeparam name="R">the type of the record</typeparam>
        /// <typeparam name="K">the type of the key</typeparam>
        bool AddKeyRecord<R, K>(CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile, K key, R rec, out uint rrn)
            where R : struct
            where K : struct;

        /// <summary>
        /// Releases the lock on a single record by its relative record number.
        /// </summary>
        bool Unlock(CompanyDataFile companyDataFile, uint rrn);

        /// <summary>
        /// Flushes every open file, and checkpoint asks for a checkpoint to be written as well.
        /// </summary>
        void FlushAllFiles(bool checkpoint);
    }
}
