/*
 * Loads and saves the current user's settings as JSON in config.json under the locator's
 * directory, using the IFileSystem abstraction. Failures in either direction are logged and not
 * rethrown, so a reader gets null and a writer gets no signal.
 */
using System;
using System.IO.Abstractions;
using System.Text.Json;
using Serilog;

namespace Lorlemex.Modules.Scheduler.Services
{
    public class UserConfigService : IUserConfigService
    {
        private readonly IFileSystem _fileSystem;
        private readonly ILogger _logger;
        private readonly string _filespec;
        
        public UserConfigService(IFileSystem fileSystem, ILogger logger, ISchedulerUserConfigPathLocator pathLocator)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            // This is plain concatenation, so the directory returned must already end with a path
            // separator.
            _filespec = pathLocator.GetCurrentUserConfigurationDirectory() + "config.json";
        }
        
        public UserConfig ReadUserConfig()
        {
            // A missing file gives null without logging, which is the same result as a read or
            // parse failure.
            if(!_fileSystem.File.Exists(_filespec)) return null;
            try
            {
                var json = _fileSystem.File.ReadAllText(_filespec);
                return JsonSerializer.Deserialize<UserConfig>(json);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Failed to read user config");
                return null;
            }
        }

        public void WriteConfig(UserConfig config)
        {
            try
            {
                var json = JsonSerializer.Serialize(config);
                _fileSystem.File.WriteAllText(_filespec, json);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Failed to write user config");
            }
        }
    }
}
