/*
 * Contract for the session table indexed by user number. It covers setting up and clearing
 * entries, per-entry flag and security accessors, and searches that return an index or null when
 * nothing matches. It also lists conflicts within a company group and serialises the table.
 * Licences.ClearDeadEntries uses only ContainsNode, comparing licence slot indexes with entry
 * nodes.
 */
using System.Collections.Generic;
using System.IO;
using Lorlemex.Common;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

namespace Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers
{
    public interface ISessions
    {
        /// <summary>
        /// The index is the user number. The node is the licence slot id that ContainsNode later
        /// compares against.
        /// </summary>
        void InitialiseNewEntry(ushort index, byte node, byte virtualConsole, byte physicialConsole);

        void ClearEntry(ushort index);

        void SetCompany(ushort index, string companyId);

        void SetSecurity(ushort index, SecurityStatus securityStatus);

        SecurityStatus GetSecurity(ushort index);

        void SetSingleUserMode(ushort index, bool isSingleUser);

        bool GetSingleUserMode(ushort index);

        void SetInitialisingFlag(ushort index, bool isInitialising);

        ushort? FindFirstCriticalFailure();

        ushort? FindFirstCriticalUser(Parameters.CompanyGroup companyGroup);

        ushort? FindFirstVacantEntry();

        int CountActiveUsers(string packageId, System.Collections.ObjectModel.ReadOnlyDictionary<Lorlemex.Parameters.Company, Lorlemex.Parameters.CompanyParametersModel> companyParameterse);

        List<ushort> ListDeadSessions();

        bool ContainsNode(byte nodeId);

        IEnumerable<Session> ListConflictingEntriesForCompanyGroup(ushort userNumber, Parameters.CompanyGroup companyGroup);

        /// <summary>
        /// Returns index and session pairs, so callers get the slot number together with each
        /// entry.
        /// </summary>
        IEnumerable<KeyValuePair<ushort, Session>> ListIncompatibleEntriesForCompanyGroup(ushort currentUserNumber, SecurityStatus desiredSecurityStatus, Parameters.CompanyGroup companyGroup);

        IEnumerable<KeyValuePair<ushort, Session>> ListOtherAliveEntries(ushort currentUserNumber, Parameters.CompanyGroup companyGroup);

        bool IsFirstUser(ushort userNumber, Parameters.CompanyGroup companyGroup);

        void Serialize(BinaryWriter binaryWriter);
    }
}
