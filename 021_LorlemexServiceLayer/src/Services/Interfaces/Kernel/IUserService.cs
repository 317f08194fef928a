/*
 * Declares reads, writes and resets of session records addressed by a ushort session number, plus
 * a scan for failed sessions in one company group.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Kernel;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Kernel
{
    /// <summary>
    /// Reads and writes user session records, one per session number (see UserService).
    /// </summary>
    public interface IUserService : IDisposable
    {
        TXK_USER0Model Read(ushort sessionNumber);
        TXK_USER0Model ReadLock(ushort sessionNumber);
        bool Write(ushort sessionNumber, TXK_USER0Model model);
        bool WriteUnlock(ushort sessionNumber, TXK_USER0Model model);
        void Zero(ushort sessionNumber);
        void SetCorruptible(ushort sessionNumber, bool corruptible);
        void SetCompany(ushort sessionNumber, string companyId);
        /// <summary>
        /// The scan is bounded by sessionLimit, which has the same ushort type as a session number.
        /// </summary>
        IEnumerable<TXK_USER0Model> ReadFailedSessions(ushort sessionLimit, CompanyGroup companyGroup);
    }
}
