/*
 * Wraps another ILoggedInUserPersister and writes debug log lines around persisting and looking up
 * a username, passing every call and result through unchanged.
 */
using Serilog;

namespace Lorlemex.Startup.Windows.Login
{
    public class LoggedInUserPersisterLoggedDecorator : ILoggedInUserPersister
    {
        private readonly ILogger _logger;
        private readonly ILoggedInUserPersister _decorated;

        public LoggedInUserPersisterLoggedDecorator(ILogger logger, ILoggedInUserPersister decorated)
        {
            _logger = logger;
            _decorated = decorated;
        }

        /// <summary>
        /// Forwarded without logging.
        /// </summary>
        public bool HasPersistedUsername()
        {
            return _decorated.HasPersistedUsername();
        }

        public void PersistUsername(string username)
        {
            _logger.Debug($"Persisting username {username}");
            _decorated.PersistUsername(username);
        }

        public string GetPersistedUsername()
        {
            _logger.Debug("Reading persisted username");
            var persistedUsername = _decorated.GetPersistedUsername();
            // Only null counts as no username here; an empty string is logged as a read username.
            if (persistedUsername == null)
            {
                _logger.Debug("No persisted username exists");
            }
            else
            {
                _logger.Debug($"Read persisted username '{persistedUsername}'");
            }
            return persistedUsername;
        }
    }
}
