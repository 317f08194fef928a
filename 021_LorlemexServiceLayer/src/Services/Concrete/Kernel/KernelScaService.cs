/*
 * Builds an SCA record from parts of fixed-numbered records stored through IDlfService, and writes
 * it back to those same records. A static offset table says which byte ranges of records 1 to 4 go
 * to which offsets in TXK_SCA0. Reading gathers the four records and copies those ranges into a
 * zeroed struct. WriteUnlock does the reverse, overlaying the mapped ranges onto freshly read
 * records, writing them back, and releasing the file lock taken by ReadLock. The accounts variant
 * appends records 5 to 12, each copied whole, after the SCA bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.ServiceLayer.Services.Concrete.Kernel
{
    internal class KernelScaService : IKernelScaService
    {
        /// <summary>
        /// Maps a record number to (record offset, SCA offset, length) triples. For record 2, bytes
        /// 0 to 13 fill SCA bytes 161 to 174, bytes 14 to 16 fill 207 to 209, and bytes 17 to 127
        /// fill 395 to 505. SCA bytes that no entry covers, such as 175 to 206, stay zero when read
        /// and are never written back.
        /// </summary>
        private static Dictionary<uint, List<OffsetEntry>> _offsetTable;

        static KernelScaService()
        {
            _offsetTable = new Dictionary<uint, List<OffsetEntry>> {
                { 
                    1, new List<OffsetEntry> {
                        new OffsetEntry(0, 33, 128)
                } },
                {
                    2, new List<OffsetEntry> {
                        new OffsetEntry(0, 161, 14),
                        new OffsetEntry(14, 207, 3),
                        new OffsetEntry(17, 395, 111)
                } },
                {
                    3, new List<OffsetEntry> {
                        new OffsetEntry(0, 506, 128)
                } },
                {
                    4, new List<OffsetEntry> {
                        new OffsetEntry(0, 634, 66)
                } }
            };
        }

        private readonly IDlfService _dlfService;
        public KernelScaService(IDlfService dlfService)
        {
            _dlfService = dlfService;
        }

        public TXK_SCA0Model Read(Company company)
        {
            return ReadSca(company, false);
        }

        /// <summary>
        /// Locks the whole file and leaves it locked on success; the caller is expected to finish
        /// with WriteUnlock, which releases it.
        /// </summary>
        public TXK_SCA0Model ReadLock(Company company)
        {
            return ReadSca(company, true);
        }

        /// <summary>
        /// The fixed statement pins the model's record while raw pointers into it are used. For
        /// each of records 1 to 4 the current record is read again, so bytes outside the mapped
        /// ranges keep their stored values. A record that reads as null is skipped without an
        /// error.
        /// </summary>
        public unsafe void WriteUnlock(Company company, TXK_SCA0Model model)
        {
            try
            {
                fixed (TXK_SCA0* ptr = &model.UnderlyingRecord)
                {
                    for (uint i = 1; i < 5; ++i)
                    {
                        var record = _dlfService.ReadDlfx(company, i);
                        if (record != null)
                        {
                            foreach (var entry in _offsetTable[i])
                            {
                                Memory.MemCopy(((byte*)Unsafe.AsPointer(ref record.UnderlyingRecord)) + entry.RecordOffset,
                                                    ((byte*)ptr) + entry.ScaOffset, entry.Length);
                            }
                            _dlfService.Write(company, record);
                        }

                    }
                }
            }
            finally
            {
                // Runs whether or not every write succeeded, and unlocks the file even when no
                // earlier ReadLock took the lock.
                _dlfService.UnlockFile(company);
            }
        }
        public void Dispose()
        {
            _dlfService?.Dispose();
        }

        /// <summary>
        /// Reads records 1 to 4 in order and throws if any is missing. The lock is released on
        /// failure only when this call took it, so a successful locked read stays locked.
        /// </summary>
        private TXK_SCA0Model ReadSca(Company company, bool shouldLock)
        {
            List<TXK_DLFXModel> dlfList = new List<TXK_DLFXModel>();

            if (shouldLock)
            {
                _ = _dlfService.LockFile(company);
            }
            try
            {
                for (uint i = 1; i < 5; ++i)
                {
                    var rec = _dlfService.ReadDlfx(company, i);
                    if (rec is null)
                    {
                        throw new Exception($"Failed to read datalabel file record {i}");
                    }

                    dlfList.Add(rec);
                }
            }
            catch (Exception)
            {
                if (shouldLock)
                {
                    _ = _dlfService.UnlockFile(company);
                }
                throw;
            }

            return ToScaModel(dlfList);
        }

        public TXAC_SCA0Model ReadAccounts(Company company)
        {
            return ReadAccountsSca(company, false);
        }

        public TXAC_SCA0Model ReadLockAccounts(Company company)
        {
            return ReadAccountsSca(company, true);
        }

        /// <summary>
        /// Lays the full SCA bytes at the start of a TXAC_SCA0, then copies records 5 to 12 whole,
        /// one after another. Record i therefore starts at scaLength + (i - 5) * dlfxLength; record
        /// 5 starts at scaLength and record 12 at scaLength + 7 * dlfxLength.
        /// </summary>
        private unsafe TXAC_SCA0Model ReadAccountsSca(Company company, bool lockRecord)
        {
            TXAC_SCA0 fullRecord = new TXAC_SCA0();
            int scaLength = System.Runtime.InteropServices.Marshal.SizeOf<TXK_SCA0>();
            int dlfxLength = System.Runtime.InteropServices.Marshal.SizeOf<TXK_DLFX>();

            var ptr = Unsafe.AsPointer(ref fullRecord);
            var sca = lockRecord ? ReadLock(company) : Read(company);
            if (sca == null)
            {
                return null;
            }
            var origPtr = Unsafe.AsPointer(ref sca.UnderlyingRecord);
            Memory.MemCopy((byte*)ptr, (byte*)origPtr, scaLength);

            try
            {
                var offset = ((byte*)ptr) + scaLength;
                for (int i = 5; i <= 12; ++i)
                {
                    TXK_DLFXModel dlfx = _dlfService.ReadDlfx(company, (uint)i);
                    if (dlfx == null)
                    {
                        throw new Exception($"Could not read datalabel record {i}");
                    }
                    
                    var dlfxPtr = Unsafe.AsPointer(ref dlfx.UnderlyingRecord);

                    Memory.MemCopy(offset, (byte*)dlfxPtr, dlfxLength);
                    offset += dlfxLength;
                }
                // On success a lock taken by ReadLock is still held, and the returned model is
                // numbered 0.
                return new TXAC_SCA0Model(0, fullRecord);
            }
            catch (Exception)
            {
                // Releases a lock taken by ReadLock if a later record is missing. A failure inside
                // ReadLock has already been unlocked by ReadSca.
                if (lockRecord)
                {
                    _ = _dlfService.UnlockFile(company);
                }
                throw;
            }
        }

        /// <summary>
        /// Starts from a zeroed TXK_SCA0 and fills only the ranges the table lists for each
        /// record's number. A number with no table entry would throw KeyNotFoundException; the
        /// caller passes only numbers 1 to 4.
        /// </summary>
        private static unsafe TXK_SCA0Model ToScaModel(List<TXK_DLFXModel> datalabelRecords)
        {
            TXK_SCA0 sca = new TXK_SCA0();
            
            TXK_SCA0* scaPtr = &sca;
            foreach (var rec in datalabelRecords)
            {
                var entryList = _offsetTable[rec.RandomRecordNumber];
                // Copies the record struct into a local so that the pointer taken from it refers
                // to stack memory for the length of the copy.
                var dlfRecord = rec.UnderlyingRecord;
                TXK_DLFX* dlfPtr = (TXK_DLFX*)Unsafe.AsPointer(ref dlfRecord);
                TXK_DLFX* basePtr = dlfPtr;
                
                
                foreach (var entry in entryList)
                {
                    Memory.MemCopy(((byte*)scaPtr) + entry.ScaOffset, ((byte*)basePtr) + entry.RecordOffset, entry.Length);
                }
            }

            return new TXK_SCA0Model(0, sca);
        }

        /// <summary>
        /// One contiguous byte run: Length bytes starting at RecordOffset in a stored record,
        /// matched to the same number of bytes starting at ScaOffset in TXK_SCA0.
        /// </summary>
        private class OffsetEntry
        {
            public int RecordOffset { get; set; }
            public int ScaOffset { get; set; }
            public int Length { get; set; }

            public OffsetEntry(int recOffset, int scaOffset, int length)
            {
                RecordOffset = recOffset;
                ScaOffset = scaOffset;
                Length = length;
            }
        }
    }
}
