/*
 * Reads, writes and locks fixed-size records in a per-company file named by _filename, addressing
 * each record by its number. Records 0 and 4 have their own typed models, and every other number
 * is read and written as TXK_DLFX. Single fields such as the current generation, the checkpoint
 * number and the corrupt flag are read through those typed records. The read-lock methods pair
 * with WriteUnlock or Unlock, while LockFile and UnlockFile take and release a lock on the whole
 * file. Every call builds a fresh CompanyDataFile from the company id, so nothing is cached
 * between calls.
 */
using System;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Parameters;

using static System.Runtime.InteropServices.MemoryMarshal;

namespace Lorlemex.ServiceLayer.Services.Concrete.Kernel
{
    internal class DlfService : IDlfService
    {
        private readonly IRecordManager _recordManager;
        /// <summary>
        /// Every method uses this one file name; only the company id changes the file that is
        /// opened.
        /// </summary>
        private readonly IDataFilename _filename = new DataFilename("datalbl ");

        public DlfService(IRecordManager recordManager)
        {
            _recordManager = recordManager;
        }

        public TXK_DLF0Model ReadDlf0(Company company)
        {
            var rec = _recordManager.Read<Entities.Kernel.TXK_DLF0>(new CompanyDataFile(company.CompanyId, _filename), 0);

            if (rec is null)
            {
                return null;
            }
            return new TXK_DLF0Model(0, rec.Record);
        }

        public TXK_DLF4Model ReadDlf4(Company company)
        {
            var rec = _recordManager.Read<Entities.Kernel.TXK_DLF4>(new CompanyDataFile(company.CompanyId, _filename), 4);

            if (rec is null)
            {
                return null;
            }
            return new TXK_DLF4Model(4, rec.Record);
        }

        /// <summary>
        /// The model keeps rrn, so Write(company, TXK_DLFXModel) later writes the record back to
        /// the same number it came from.
        /// </summary>
        public TXK_DLFXModel ReadDlfx(Company company, uint rrn)
        {
            var rec = _recordManager.Read<Entities.Kernel.TXK_DLFX>(new CompanyDataFile(company.CompanyId, _filename), rrn);
            if (rec is null)
            {
                return null;
            }
            return new TXK_DLFXModel(rrn, rec.Record);
        }

        /// <summary>
        /// MemoryMarshal.Cast reinterprets the Curgen bytes as a Bcdu span without copying them,
        /// and Bcdu.ToUint turns that span into the number returned.
        /// </summary>
        public uint ReadCurrentGeneration(Company company)
        {
            var dlf0 = ReadDlf0(company);
            if (dlf0 is null)
            {
                throw new Exception("Could not read data label file");
            }

            return Bcdu.ToUint(Cast<byte, Bcdu>(dlf0.Curgen));
        }

        public uint ReadCheckpointNumber(Company company)
        {
            var dlf4 = ReadDlf4(company);
            if (dlf4 is null)
            {
                throw new Exception("Could not read data label file");
            }

            return dlf4.Checkpointno;
        }

        public byte ReadSystemInitializedFlag(Company company)
        {
            var dlf4 = ReadDlf4(company);
            if (dlf4 is null)
            {
                throw new Exception("Could not read data label file");
            }

            return dlf4.Sif;
        }

        /// <summary>
        /// Only a flag of exactly 0 counts as uninitialised; any other value, 1 or 0xFF alike, is
        /// taken as initialised.
        /// </summary>
        public bool IsUninitialisedSystem(Company company)
        {
            return ReadSystemInitializedFlag(company) == 0;
        }

        public byte ReadFailureCorrupt(Company company)
        {
            var dlf0 = ReadDlf0(company);
            if (dlf0 is null)
            {
                throw new Exception("Could not read data label file");
            }

            return dlf0.Failure_corrupt;
        }

        /// <summary>
        /// Only the exact value 0xFF counts as corrupt. SetBad writes that value, so this returns
        /// true after SetBad succeeds.
        /// </summary>
        public bool IsCorrupt(Company company)
        {
            return ReadFailureCorrupt(company) == 0xFF;
        }

        /// <summary>
        /// Leaves record 0 locked when it succeeds; the caller must release it through WriteUnlock
        /// or the record manager's Unlock.
        /// </summary>
        public TXK_DLF0Model ReadLockDlf0(Company company)
        {
            var record = _recordManager.ReadLock<Entities.Kernel.TXK_DLF0>(new CompanyDataFile(company.CompanyId, _filename), 0);

            if (record is null)
            {
                return null;
            }

            return new TXK_DLF0Model(0, record.Record);
        }

        public TXK_DLF4Model ReadLockDlf4(Company company)
        {
            var rec = _recordManager.ReadLock<Entities.Kernel.TXK_DLF4>(new CompanyDataFile(company.CompanyId, _filename), 4);

            if (rec is null)
            {
                return null;
            }

            return new TXK_DLF4Model(4, rec.Record);
        }

        /// <summary>
        /// Plain writes do not release any lock, so callers that locked first still have to unlock
        /// afterwards.
        /// </summary>
        public void Write(Company company, TXK_DLF0Model model)
        {
            _recordManager.WriteRecord<Entities.Kernel.TXK_DLF0>(new CompanyDataFile(company.CompanyId, _filename), 0, ref model.UnderlyingRecord);
        }

        public void Write(Company company, TXK_DLF4Model model)
        {
            _recordManager.WriteRecord<Entities.Kernel.TXK_DLF4>(new CompanyDataFile(company.CompanyId, _filename), 4, ref model.UnderlyingRecord);
        }

        public void Write(Company company, TXK_DLFXModel model)
        {
            _recordManager.WriteRecord<Entities.Kernel.TXK_DLFX>(new CompanyDataFile(company.CompanyId, _filename), model.RandomRecordNumber, ref model.UnderlyingRecord);
        }

        public void WriteUnlock(Company company, TXK_DLF0Model model)
        {
            _recordManager.WriteUnlockRecord<Entities.Kernel.TXK_DLF0>(new CompanyDataFile(company.CompanyId, _filename), 0, ref model.UnderlyingRecord);
        }

        public void WriteUnlock(Company company, TXK_DLF4Model model)
        {
            _recordManager.WriteUnlockRecord<Entities.Kernel.TXK_DLF4>(new CompanyDataFile(company.CompanyId, _filename), 4, ref model.UnderlyingRecord);
        }

        /// <summary>
        /// Locks record 4, adds one, writes it back and returns the new value, so a stored 41
        /// becomes 42 and 42 is returned. The unlock sits in finally, so a failed write still
        /// releases the record, and its result is ignored.
        /// </summary>
        public uint IncrementCheckpointNumber(Company company)
        {
            var dlf4 = ReadLockDlf4(company);
            if (dlf4 is null)
            {
                throw new Exception("Failed to read & lock datalabel record 4");
            }
            try
            {
                dlf4.Checkpointno++;
                Write(company, dlf4);
            }
            finally
            {
                _ = _recordManager.Unlock(new CompanyDataFile(company.CompanyId, _filename), 4);
            }

            return dlf4.Checkpointno;
        }

        /// <summary>
        /// Records the failure details in record 0, sets its corrupt flag to 0xFF, and puts both
        /// error codes and the description in record 4. The whole file is locked rather than single
        /// records, so both records are changed under one lock. The char securityStatus is cast to
        /// byte, which keeps only its low 8 bits.
        /// </summary>
        public void SetBad(Company company, byte node, byte console, string userId, string functionDescription
                                , char securityStatus, byte primaryErrorCode, byte  secondaryErrorCode, string errorDescription)
        {
            if (!LockFile(company))
            {
                throw new Exception("Could not lock datalabel file");
            }

            try
            {
                TXK_DLF0Model dlf0 = ReadDlf0(company);
                TXK_DLF4Model dlf4 = ReadDlf4(company);

                dlf0.Failure_node = node;
                dlf0.Failure_console = console;
                dlf0.Failure_userid = userId;
                dlf0.Failure_function = functionDescription;
                dlf0.Failure_status = (byte)securityStatus;
                dlf0.Failure_corrupt = 0xFF;
                dlf4.Pec = primaryErrorCode;
                dlf4.Sec = secondaryErrorCode;
                dlf4.Eds = errorDescription;

                // Record 0 is written before record 4; UnlockFile in finally releases the file
                // even if either write throws.
                Write(company, dlf0);
                Write(company, dlf4);
            }
            finally
            {
                UnlockFile(company);
            }

        }

        /// <summary>
        /// Returns false instead of throwing when the lock is not granted; SetBad turns that into
        /// an exception, while KernelScaService ignores the result.
        /// </summary>
        public bool LockFile(Company company)
        {
            return _recordManager.LockFile(new CompanyDataFile(company.CompanyId, _filename));
        }

        public bool UnlockFile(Company company)
        {
            return _recordManager.UnlockFile(new CompanyDataFile(company.CompanyId, _filename));
        }

        /// <summary>
        /// Disposes the record manager that was passed in, so the manager must not be used again
        /// once this service has been disposed.
        /// </summary>
        public void Dispose()
        {
            _recordManager?.Dispose();
        }
    }
}
