/*
 * Declares creating, listing and looking up users, and reading per-user detail records and privacy
 * rules; only some members come in both company forms.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Kernel;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Kernel
{
    /// <summary>
    /// Users, their details and privacy rules in the password file (see PsfService). The overloads
    /// without a company use the loaded company.
    /// </summary>
    public interface IPsfService : IDisposable
    {
        bool ContainsRecords();
        bool ContainsRecords(Company company);
        /// <summary>
        /// A new user is described by five strings, and the created record comes back as its model.
        /// </summary>
        TXK_PSF0Model CreateUser(string userId, string password, string group, string description, string gid);
        TXK_PSF0Model CreateUser(Company company, string userId, string password, string group, string description, string gid);
        TXK_PSF_WINIDModel CreateWindowsUserId(string userId, string password, string gid, string windowsId);
        TXK_PSF_WINIDModel CreateWindowsUserId(Company company, string userId, string password, string gid, string windowsId);
        IEnumerable<TXK_PSF0Model> ReadUsers();
        IEnumerable<TXK_PSF0Model> ReadUsers(Company company);
        /// <summary>
        /// Single-user lookups key on the pair of userId and gid, not userId alone.
        /// </summary>
        TXK_PSF0Model ReadUser(string userId, string gid);
        TXK_PSF0Model ReadUser(Company company, string userId, string gid);
        /// <summary>
        /// The job description, email address and Windows username reads have no company overload.
        /// </summary>
        TXK_PSF_JOBModel ReadUserJobDescription(string userId, string gid);
        TXK_PSF_EMAILModel ReadUserEmailAddress(string userId, string gid);
        TXK_PSF_WINIDModel ReadUserWindowsUsername(string userId, string gid);
        /// <summary>
        /// Privacy rules take the company as a plain companyId string rather than a Company,
        /// alongside an id.
        /// </summary>
        IEnumerable<TXK_PSF_WININCLModel> ReadPrivacyWindowsInclusions(string id, string companyId);
        IEnumerable<TXK_PSF_WINEXCLModel> ReadPrivacyWindowsExclusions(string id, string companyId);
    }
}
