/*
 * Authenticates a user for a company against user records read through IPsfService and keeps the
 * result in CurrentUser. Login checks an explicit name and password. AttemptAutomaticLogin first
 * tries the id left by ILoggedInUserPersister; if the company has no records it creates one for
 * the current Windows user, and otherwise it looks for a record linked to that Windows user.
 * Explicit logins, newly created records and Windows-matched users have their id persisted. Each
 * public call creates its own IPsfService and disposes it when done.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using ElsaTix.PInvoke.Windows.Abstractions;
using Lorlemex.Common;
using System;
using System.Linq;

namespace Lorlemex.Startup.Windows.Login
{
    public class LoginManager : ILoginManager
    {
        private readonly string _gid;
        private readonly ILoggedInUserPersister _loggedInUserPersister;
        private readonly IWindowsAccountManager _windowsAccountManager;
        private readonly ICommandHandler<FlushAllFilesCommand> _flushAllFilesCommandHandler;
        private readonly IServiceFactory _serviceFactory;

        /// <summary>
        /// Null until a login path sets it; the Windows-matched automatic path sets it even when it
        /// then returns false.
        /// </summary>
        public UserModel CurrentUser { get; private set; }

        internal LoginManager(
            ILoggedInUserPersister loggedInUserPersister,
            CompanyContext companyContext,
            IWindowsAccountManager windowsAccountManager,
            ICommandHandler<FlushAllFilesCommand> flushAllFilesCommandHandler,
            IServiceFactory serviceFactory)
        {
            _loggedInUserPersister = loggedInUserPersister;
            _gid = companyContext.LoadedCompanyGroup.GroupId;
            _windowsAccountManager = windowsAccountManager;
            _flushAllFilesCommandHandler = flushAllFilesCommandHandler;
            _serviceFactory = serviceFactory;
            CurrentUser = null;
        }

        /// <summary>
        /// Returns false when no matching user is found or the matched record has a non-empty
        /// Filename, and true otherwise.
        /// </summary>
        public bool AttemptAutomaticLogin(Company company)
        {
            using (var psfService = _serviceFactory.MakeService<IPsfService>())
            {
                return AttemptAutomaticLoginImplementation(company, psfService);
            }
        }

        public void Login(Company company, string username, string password)
        {
            // A blank user name is rejected, while an empty password is allowed and only a null
            // one is refused.
            if (string.IsNullOrWhiteSpace(username))
            {
                throw new ArgumentNullException(nameof(username));
            }

            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            using (var psfService = _serviceFactory.MakeService<IPsfService>())
            {
                LoginImplementation(company, username, password, psfService);
            }
        }

        private void LoginImplementation(Company company, string username, string password, IPsfService psfService)
        {
            // The checks run in this order and each throws a plain Exception with its own message,
            // so the first failing condition decides the error. Nothing is persisted unless all of
            // them pass.
            var psfModel = psfService.ReadUser(company, username, _gid);
            if (psfModel == null)
            {
                throw new Exception("Invalid username.");
            }

            if (psfModel.Flags_2)
            {
                throw new Exception($"Account {username} is a group.");
            }

            if (psfModel.Flags_3)
            {
                throw new Exception($"Account {username} is disabled for Windows.");
            }

            if (psfModel.Flags2_5)
            {
                throw new Exception($"Account {username} is disabled.");
            }

            // The password is compared against the record's Filename field, ignoring case.
            if (!password.Equals(psfModel.Filename, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("Invalid password.");
            }

            // CurrentUser is set before persisting, so if PersistUsername throws, the user is
            // still recorded as current.
            CurrentUser = ToUserModel(psfModel);
            _loggedInUserPersister.PersistUsername(CurrentUser.UserId);
        }

        /// <summary>
        /// The arguments are positional and must stay in the order UserModel's constructor expects.
        /// </summary>
        private UserModel ToUserModel(TXK_PSF0Model psfModel)
        {
            return new UserModel(psfModel.Userid,
                                 psfModel.Group,
                                 psfModel.Desc,
                                 psfModel.Flags_1,
                                 psfModel.Flags_6,
                                 psfModel.Flags_7,
                                 psfModel.Flags2_0,
                                 psfModel.Flags2_1,
                                 psfModel.Flags_5,
                                 psfModel.Flags2_2,
                                 psfModel.Flags2_3);
        }

        private bool AttemptAutomaticLoginImplementation(Company company, IPsfService psfService)
        {
            // A persisted id whose record is missing raises UserNotFoundException. That exception
            // is swallowed, so the lookup continues with the record-based paths below; any other
            // exception propagates.
            try
            {
                var persistedUsername = _loggedInUserPersister.GetPersistedUsername();
                if (!string.IsNullOrWhiteSpace(persistedUsername))
                {
                    return AutomaticLoginExistingShm(company, persistedUsername, psfService);
                }
            }
            catch (UserNotFoundException)
            {
            }

            // No records
            if (!psfService.ContainsRecords(company))
            {
                // A company with no records gets one for the current Windows user, and this counts
                // as a successful login.
                CreateInitialPSfRecord(company, psfService);
            }
            else
            {
                // No UId record
                var userName = Environment.UserName;
                var users = psfService.ReadUsers(company);

                TXK_PSF0Model foundUser = null;
                // Only records whose Id equals the loaded group id are tried, in the order
                // ReadUsers returns them. The first one whose linked Windows user id matches
                // Environment.UserName, ignoring case, wins.
                foreach (var user in users.Where((u) => u.Id == _gid))
                {
                    var osUser = psfService.ReadUserWindowsUsername(user.Userid, _gid);
                    if (osUser != null && !string.IsNullOrWhiteSpace(osUser.Winuserid) && string.Compare(osUser.Winuserid, userName, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        foundUser = user;
                        break;
                    }
                }

                if (foundUser == null)
                {
                    return false;
                }

                CurrentUser = ToUserModel(foundUser);

                // A matched record with a non-empty Filename is not logged in automatically.
                // CurrentUser is already set at this point, but false is returned and nothing is
                // persisted.
                if (!string.IsNullOrWhiteSpace(foundUser.Filename))
                {
                    return false;
                }

                _loggedInUserPersister.PersistUsername(foundUser.Userid);
            }

            return true;
        }

        /// <summary>
        /// Creates a record named after the Windows user and links it to that account. It then adds
        /// the account to two Windows groups on the server that holds the volume, or on this
        /// machine if none is found, flushes files, and finally makes the record current and
        /// persists its id. A null result from CreateUser stops everything with an exception before
        /// any group change.
        /// </summary>
        private void CreateInitialPSfRecord(Company company, IPsfService psfService)
        {
            var userName = Environment.UserName;

            var psfModel = psfService.CreateUser(company, userName, null, null, null, _gid);

            if (psfModel == null)
            {
                throw new Exception("Failed to create default user record");
            }

            psfService.CreateWindowsUserId(company, psfModel.Userid, psfModel.Filename, psfModel.Id, userName);

            var server = Lorlemex.Kernel.Windows.Libraries.Lxi.Net.GetServer(Lorlemex.Kernel.Windows.Libraries.Lxi.Vol.GetVolume());

            if (string.IsNullOrWhiteSpace(server))
            {
                server = Environment.MachineName;
            }

            _windowsAccountManager.AddUserToGroup(server, userName, "AXIS Lorlemex Users");
            _windowsAccountManager.AddUserToGroup(server, userName, "AXIS Lorlemex Supers");
            _flushAllFilesCommandHandler.Handle(null);

            CurrentUser = ToUserModel(psfModel);
            _loggedInUserPersister.PersistUsername(psfModel.Userid);
        }

        /// <summary>
        /// Works from an id found in shared memory. If no records exist at all, it first creates
        /// the initial record, then looks up the id. A missing record throws UserNotFoundException,
        /// which AttemptAutomaticLoginImplementation catches. The id is not persisted again.
        /// </summary>
        private bool AutomaticLoginExistingShm(Company company, string userid, IPsfService psfService)
        {
            if (!psfService.ContainsRecords())
            {
                CreateInitialPSfRecord(company, psfService);
            }

            // The persisted value comes back padded to the block width, so only its first eight
            // characters are used as the lookup key.
            var usernameToRead = userid.Substring(0, 8);
            var user = psfService.ReadUser(company, usernameToRead, _gid);

            if (user == null)
            {
                throw new UserNotFoundException($"User {userid} not found");
            }

            CurrentUser = ToUserModel(user);
            return true;
        }
    }

    /// <summary>
    /// Signals that a persisted id has no matching record; AttemptAutomaticLoginImplementation
    /// catches it and falls back to the other paths.
    /// </summary>
    internal class UserNotFoundException : Exception
    {
        public UserNotFoundException(string s) : base(s)
        {
        }
    }
}
