/*
 * Wraps another ILoginManager with debug logging of login attempts and their outcome, delegating
 * all work and CurrentUser to it.
 */
using Lorlemex.Parameters;
using Serilog;
using System;

namespace Lorlemex.Startup.Windows.Login
{
    public class LoginManagerLoggedDecorator : ILoginManager
    {
        private readonly ILogger _logger;
        private readonly ILoginManager _decorated;

        public LoginManagerLoggedDecorator(
            ILogger logger,
            ILoginManager decorated)
        {
            _logger = logger;
            _decorated = decorated;
        }

        public Kernel.UserModel CurrentUser => _decorated.CurrentUser;

        public bool AttemptAutomaticLogin(Company company)
        {
            _logger.Debug($"Attempting to automatically login to company {company}");
            var loggedIn = _decorated.AttemptAutomaticLogin(company);
            if (loggedIn)
            {
                // CurrentUser is read from the wrapped manager only after a true result.
                _logger.Debug($"Successfully automatically logged in to company {company} as user '{CurrentUser.UserId}'");
                return loggedIn;
            }

            _logger.Debug("Could not automatically login");
            return loggedIn;
        }

        public void Login(Company company, string username, string password)
        {
            _logger.Debug($"Attempting login to company {company} as user {username}");
            // Failures are logged with their message and then rethrown unchanged, keeping the
            // original exception and stack trace for the caller.
            try
            {
                _decorated.Login(company, username, password);
            }
            catch (Exception e)
            {
                _logger.Debug($"Failed to login with message '{e.Message}'");
                throw;
            }
        }
    }
}
