/*
 * Reads and updates per-session user records in the company's axisusrs data file, using the
 * session number as the record number. Updates follow a read-lock then write-unlock sequence, and
 * a failed write is followed by an explicit Unlock so the record is released. SetCorruptible also
 * keeps the corruptibility flag and the session status in step with the security status.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Lorlemex.Parameters;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.Providers;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.ServiceLayer.Services.Concrete.Kernel
{
    internal class UserService: IUserService
    {
        private readonly IRecordManager _recordManager;
        private readonly ICorruptibilityStatusProvider _corruptibilityStatusProvider;
        private readonly ISecurityStatusProvider _securityStatusProvider;
        private readonly CompanyDataFile _companyDatafile;
        public UserService(
            IRecordManager recordManager,
            ICorruptibilityStatusProvider corruptibilityStatusProvider,
            ISecurityStatusProvider securityStatusProvider,
            CompanyContext companyContext
        )
        {
            _recordManager = recordManager;
            _corruptibilityStatusProvider = corruptibilityStatusProvider;
            _securityStatusProvider = securityStatusProvider;
            // The file is fixed from the company loaded at construction, so a later company change
            // does not affect this instance.
            _companyDatafile = new CompanyDataFile(companyContext.LoadedCompany.CompanyId, new DataFilename("axisusrs"));
        }

        public TXK_USER0Model? Read(ushort sessionNumber)
        {
            // The model is given the session number itself as its record number.
            var sessionReadResult = _recordManager.Read<TXK_USER0>(_companyDatafile, sessionNumber);
            return null == sessionReadResult
                ? null
                : new TXK_USER0Model(sessionNumber, sessionReadResult.Record);
        }

        public TXK_USER0Model? ReadLock(ushort sessionNumber)
        {
            var sessionReadResult = _recordManager.ReadLock<TXK_USER0>(_companyDatafile, sessionNumber);
            return null == sessionReadResult
                ? null
                : new TXK_USER0Model(sessionNumber, sessionReadResult.Record);
        }

        public bool Write(ushort sessionNumber, TXK_USER0Model model)
        {
            return _recordManager.WriteRecord<TXK_USER0>(_companyDatafile, sessionNumber, ref model.UnderlyingRecord);
        }

        public bool WriteUnlock(ushort sessionNumber, TXK_USER0Model model)
        {
            return _recordManager.WriteUnlockRecord<TXK_USER0>(_companyDatafile, sessionNumber, ref model.UnderlyingRecord);
        }

        /// <summary>
        /// Locks first so the zeroed record is written under the lock. A failed lock throws before
        /// any write, and a failed write unlocks and then throws.
        /// </summary>
        public unsafe void Zero(ushort sessionNumber)
        {
            var record = new TXK_USER0();
            // Zeroes every byte of the record, including any padding, before it is written.
            _ = Memory.MemSet((byte*)&record, 0, Unsafe.SizeOf<TXK_USER0>());

            if (null == _recordManager.ReadLock<TXK_USER0>(_companyDatafile, sessionNumber))
            {
                throw new Exception(string.Format("Failed to read & lock user session record {0}", sessionNumber));
            }
            if (false == _recordManager.WriteUnlockRecord<TXK_USER0>(_companyDatafile, sessionNumber, ref record))
            {
                _recordManager.Unlock(_companyDatafile, sessionNumber);
                throw new Exception(string.Format("Failed to write & unlock user session record {0}", sessionNumber));
            }
        }

        public void SetCorruptible(ushort sessionNumber, bool corruptible)
        {
            // Clean is 0xff when corruptible and 0x00 otherwise. When it already matches the
            // requested state, nothing else is touched.
            var corruptibilityStatusClean = _corruptibilityStatusProvider.Clean;
            if (corruptible && corruptibilityStatusClean == 0xff) return;
            if (false == corruptible && corruptibilityStatusClean == 0x00) return;
            
            _corruptibilityStatusProvider.Clean = corruptible ? (byte)0xff : (byte)0x00;
            var securityStatus = _securityStatusProvider.SecurityStatus;
            // When becoming corruptible with a security status below 'U', only the flag changes.
            // For example, 'S' stops here, while 'V' goes on and stores 'V' in the session record.
            if (corruptible && 'U' > securityStatus) return;

            var sessionRecord = ReadLock(sessionNumber);
            if (null == sessionRecord) return;
            // Clearing corruptibility always sets 'U', while setting it copies the security
            // status.
            sessionRecord.Status = (byte)(false == corruptible ? 'U' : securityStatus);
            // Unlike SetCompany, a failed write here unlocks but does not throw.
            if (false == WriteUnlock(sessionNumber, sessionRecord))
            {
                _recordManager.Unlock(_companyDatafile, sessionNumber);
            }
        }

        public void SetCompany(ushort sessionNumber, string companyId)
        {
            var sessionRecord = ReadLock(sessionNumber);
            if (null == sessionRecord)
            {
                throw new Exception(string.Format("Failed to read session record {0}", sessionNumber));
            }
            sessionRecord.Cid = companyId;
            // A failed write releases the lock and throws, like a failed read.
            if (false == WriteUnlock(sessionNumber, sessionRecord))
            {
                _recordManager.Unlock(_companyDatafile, sessionNumber);
                throw new Exception(string.Format("Failed to write & unlock session record {0}", sessionNumber));
            }
        }

        public IEnumerable<TXK_USER0Model> ReadFailedSessions(ushort sessionLimit, CompanyGroup companyGroup)
        {
            // Sessions 0 to sessionLimit - 1 are each read once. A sessionLimit of 0 gives an
            // empty list.
            var list =  new List<TXK_USER0Model>();
            for (ushort sessionNumber = 0; sessionNumber < sessionLimit; sessionNumber++)
            {
                var sessionRecord = Read(sessionNumber);
                // Any unreadable session aborts the whole scan with an exception, and matches
                // found so far are discarded.
                if (null == sessionRecord) throw new Exception(string.Format("Failed to read session {0}", sessionNumber));
                // Only sessions whose company id is non-blank and belongs to the group are kept.
                if (
                    false == string.IsNullOrWhiteSpace(sessionRecord.Cid) && 
                    companyGroup.ContainsCompany(sessionRecord.Cid)
                    )
                {
                    list.Add(sessionRecord);
                }
            }
            return list;
        }

        public void Dispose()
        {
            _recordManager?.Dispose();
        }
    }
}
