/*
 * Session table over a list supplied by the caller, where the list index is the user number.
 * Mutators replace or edit entries in place. Scans skip vacant entries, and company-group queries
 * keep only entries whose company id CompanyGroup.ContainsCompany accepts. CountActiveUsers counts
 * distinct licence nodes rather than sessions. Conflict listings combine Session.IsCompatibleWith
 * with SecurityStatus predicates. Serialize writes entries in index order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Common;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers
{
    public class Sessions : ISessions
    {
        private readonly List<Session> _entries;

        public Sessions(List<Session> entries)
        {
            _entries = entries;
        }

        public int Count => _entries.Count;

        public void InitialiseNewEntry(ushort index, byte node, byte virtualConsole, byte physicialConsole)
        {
            // Builds an active entry with company "   ", status byte 0 and no flags, so it is
            // never vacant. The object initializer then replaces the Node 255 given to the
            // constructor, along with both consoles.
            _entries[index] = new Session((byte)255, (byte)0, "   ", (byte)0, (char)0, (SessionFlags)0) { Node = node, VirtualConsole = virtualConsole, PhysicalConsole = physicialConsole };
        }

        public void SetCompany(ushort index, string companyId)
        {
            // Goes through the Session setter, so a value that is not exactly three characters
            // throws ArgumentException.
            _entries[index].CompanyId = companyId;
        }

        public void SetSecurity(ushort index, SecurityStatus securityStatus)
        {
            _entries[index].SecurityStatus = securityStatus;
        }

        public SecurityStatus GetSecurity(ushort index)
        {
            return _entries[index].SecurityStatus;
        }

        public bool GetSingleUserMode(ushort index)
        {
            return Bit.IsSet(_entries[index].Flags, SessionFlags.SingleUserMode);
        }

        public void SetSingleUserMode(ushort index, bool suser)
        {
            _entries[index].Flags = Bit.Set(_entries[index].Flags, SessionFlags.SingleUserMode, suser);
        }

        public void SetInitialisingFlag(ushort index, bool isInitialising)
        {
            _entries[index].Flags = Bit.Set(_entries[index].Flags, SessionFlags.InitialisingCompany, isInitialising);
        }

        /// <summary>
        /// Counts an entry only when it is licensed, its company id is not blank and is a
        /// dictionary key, and that company's package is payroll exactly when packageId's package
        /// is. For example, with a payroll packageId, node 1 with payroll company A, node 1 with
        /// payroll company B and node 2 with non-payroll C, the result is 1.
        /// </summary>
        public int CountActiveUsers(string packageId, System.Collections.ObjectModel.ReadOnlyDictionary<Lorlemex.Parameters.Company, Lorlemex.Parameters.CompanyParametersModel> companyParameterDictionary)
        {
            bool PackageIsPayroll(Lorlemex.Parameters.Package w) => w.Type == Lorlemex.Parameters.Package.PackageType.Payroll;

            var wantPayrollUsers = PackageIsPayroll(new Lorlemex.Parameters.Package(packageId));
            // Nodes already counted, so several sessions on one licence node add only one user.
            var nodes = new HashSet<byte>();
            var users = 0;
            for (int i = 0; i < _entries.Count; i++)
            {
                var entry = _entries[i];
                if (entry.IsLicensed())
                {
                    var host = entry.CompanyId;
                    if (!string.IsNullOrWhiteSpace(host))
                    {
                        var companyId = new Lorlemex.Parameters.Company(host);
                        if (companyParameterDictionary.ContainsKey(companyId))
                        {
                            var packageIsPayroll = PackageIsPayroll(companyParameterDictionary[companyId].Package);
                            if (packageIsPayroll == wantPayrollUsers)
                            {
                                if (!nodes.Contains(entry.Node))
                                {
                                    users++;
                                    nodes.Add(entry.Node);
                                }
                            }
                        }
                    }
                }
            }

            return users;
        }

        public void ClearEntry(ushort index)
        {
            // Resets the slot to the vacant sentinel, so FindFirstVacantEntry can return this
            // index again.
            _entries[index] = new Session();
        }

        public ushort? FindFirstCriticalFailure()
        {
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                // Needs a dead, non-vacant entry whose status is at or above 'V' by character
                // order. The lowest such index wins.
                if (!entry.IsVacant() && entry.IsDead() && entry.SecurityStatus.IsCritical() )
                {
                    return index;
                }
            }

            return null;
        }

        public List<ushort> ListDeadSessions()
        {
            var list = new List<ushort>();
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                // Vacant entries carry the IsDead bit as part of their sentinel, so the vacancy
                // test is what keeps them out.
                if (!entry.IsVacant() && entry.IsDead())
                {
                    list.Add(index);
                }
            }

            return list;
        }

        public ushort? FindFirstVacantEntry()
        {
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                if (entry.IsVacant())
                {
                    return index;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds another live member of the group that is single-user or waiting ('N'), skipping
        /// dead entries. This method is not part of ISessions.
        /// </summary>
        public ushort? FindOtherSingleUser(ushort ourUserNumber, CompanyGroup currentCompanyGroup)
        {
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                if (!entry.IsVacant() && index != ourUserNumber && currentCompanyGroup.ContainsCompany(entry.CompanyId) && !entry.IsDead())
                {
                    if (entry.IsSingleUser() || entry.SecurityStatus.IsWaitingForSingleUserMode())
                    {
                        return index;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first group member with an external transaction or a critical status. Dead
        /// entries are not skipped here.
        /// </summary>
        public ushort? FindFirstCriticalUser(CompanyGroup companyGroup)
        {
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                if (!entry.IsVacant())
                {
                    if (companyGroup.ContainsCompany(entry.CompanyId))
                    {
                        if ((entry.IsExternalTransaction))
                        {
                            return index;
                        }

                        if (entry.SecurityStatus.IsCritical())
                        {
                            return index;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Another non-vacant group member conflicts if any of these holds: it is a software update
        /// ('T'); we are single-user and it is not detached; it is single-user and not detached; or
        /// its status is N, V, Y or Z. The else-if chain adds each entry at most once, and dead
        /// entries are included. A userNumber outside the list throws when ourEntry is read.
        /// </summary>
        public IEnumerable<Session> ListConflictingEntriesForCompanyGroup(ushort userNumber, CompanyGroup companyGroup)
        {
            var list = new List<Session>();
            var ourEntry = _entries[userNumber];
            for (ushort index = 0; index < _entries.Count; index++)
            {
                if (index != userNumber)
                {
                    var entry = _entries[index];
                    if (!entry.IsVacant())
                    {
                        if (companyGroup.ContainsCompany(entry.CompanyId))
                        {
                            if (entry.SecurityStatus.IsSoftwareUpdate())
                            {
                                list.Add(entry);
                            }
                            else if (ourEntry.IsSingleUser() && !entry.SecurityStatus.IsDetached())
                            {
                                list.Add(entry);
                            }
                            else if (entry.IsSingleUser() && !entry.SecurityStatus.IsDetached())
                            {
                                list.Add(entry);
                            }
                            else if (entry.SecurityStatus.IsWaitingForSingleUserModeOrVOrYOrIsDataRecovery())
                            {
                                list.Add(entry);
                            } 
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Scans vacant entries too. Their Node is 255, so ContainsNode(255) is true whenever any
        /// vacant slot exists.
        /// </summary>
        public bool ContainsNode(byte nodeId)
            => _entries.Any(e => e.Node == nodeId);

        /// <summary>
        /// Scans every entry but userNumber's own, so the result does not depend on slot order.
        /// </summary>
        public IEnumerable<KeyValuePair<ushort, Session>> ListIncompatibleEntriesForCompanyGroup(ushort userNumber, SecurityStatus desiredSecurityStatus, CompanyGroup companyGroup)
        {
            var list = new List<KeyValuePair<ushort, Session>>();
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                if (!entry.IsVacant() && index != userNumber)
                {
                    if (companyGroup.ContainsCompany(entry.CompanyId))
                    {
                        // Both non-zero codes count as incompatible. If desiredSecurityStatus is
                        // neither 'A' nor a table key, the first entry that reaches the status
                        // check throws InvalidDataException.
                        var x = entry.IsCompatibleWith(desiredSecurityStatus);
                        if (x == 1305 || x == 1310)
                        {
                            list.Add(new KeyValuePair<ushort, Session>(index, entry));
                        }
                    }
                }
            }

            return list;
        }

        public IEnumerable<KeyValuePair<ushort, Session>> ListOtherAliveEntries(ushort userNumber, CompanyGroup companyGroup)
        {
            var list = new List<KeyValuePair<ushort, Session>>();
            for (ushort index = 0; index < _entries.Count; index++)
            {
                var entry = _entries[index];
                if (!entry.IsVacant() && index != userNumber && companyGroup.ContainsCompany(entry.CompanyId))
                {
                    // Keeps other group members that are not detached, not scheduler ('M') and not
                    // dead.
                    if (!entry.SecurityStatus.IsDetached() && !entry.SecurityStatus.IsScheduler() && !entry.IsDead())
                    {
                        list.Add(new KeyValuePair<ushort, Session>(index, entry));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// True only when no other non-vacant entry belongs to the group. A dead entry still counts
        /// as present and makes the result false.
        /// </summary>
        public bool IsFirstUser(ushort userNumber, CompanyGroup companyGroup)
        {
            for (ushort index = 0; index < _entries.Count; index++)
            {
                if (index != userNumber)
                {
                    var entry = _entries[index];
                    if (!entry.IsVacant())
                    {
                        if (companyGroup.ContainsCompany(entry.CompanyId))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        public void Serialize(BinaryWriter binaryWriter)
        {
            // Writes 8 bytes per entry in index order with no count prefix.
            foreach (var entry in _entries)
            {
                entry.Serialize(binaryWriter);
            }
        }
    }
}
