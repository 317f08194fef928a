/*
 * Persists search settings as JSON files in a per-user folder under the filestore, keyed either by
 * a search name for defaults or by a pane GUID for per-pane settings. Both path builders end with
 * a backslash, so the file name is appended as-is. Loads never throw: a default load falls back to
 * a fresh settings object and a pane load to null. Saving a default can throw, while saving to a
 * pane swallows every failure.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;
using System;
using System.IO;
using System.IO.Abstractions;
using System.Text.Json;
using Lorlemex.Infrastructure;

namespace Lorlemex.Modules.Scheduler.Searches.Services
{
    public class SearchSettingsReaderWriter : ISearchSettingsReaderWriter
    {
        private const string SearchSettingsFileName = "searchSettings.json";

        private readonly IFileSystem _fileSystem;
        private readonly IFilestoreProvider _filestoreProvider;
        /// <summary>
        /// Captured once at construction, so all paths use the user who was current when this
        /// instance was built.
        /// </summary>
        private readonly string _username;

        public SearchSettingsReaderWriter(IFileSystem fileSystem, IFilestoreProvider filestoreProvider, UserContext userContext)
        {
            _fileSystem = fileSystem;
            _filestoreProvider = filestoreProvider;
            _username = userContext.Username;
        }

        public void SaveAsDefault<T>(T searchSettings, string searchName)
            where T : SearchSettingsBase
        {
            var destinationDirectory = GetDestinationDirectory(searchName);
            // CreateDirectory also creates missing parent folders, so the first save for a new
            // user or search works.
            if (!_fileSystem.Directory.Exists(destinationDirectory))
                _fileSystem.Directory.CreateDirectory(destinationDirectory);

            var destinationFile = $"{destinationDirectory}{SearchSettingsFileName}";

            string serializedSettings = JsonSerializer.Serialize(searchSettings);

            // Overwrites any previous settings file; failures here reach the caller, unlike in
            // SaveToGuid.
            _fileSystem.File.WriteAllText(destinationFile, serializedSettings);
        }

        public T LoadDefault<T>(string searchName)
            where T : SearchSettingsBase, new()
        {

            try
            {
                var destinationDirectory = GetDestinationDirectory(searchName);
                var destinationFile = $"{destinationDirectory}{SearchSettingsFileName}";

                // A missing file yields a new T with its property defaults, while a file holding
                // the JSON literal null yields null.
                return _fileSystem.File.Exists(destinationFile)
                    ? JsonSerializer.Deserialize<T>(_fileSystem.File.ReadAllText(destinationFile))
                    : new();
            }
            catch (Exception)
            {
                return new();
            }
        }

        /// <summary>
        /// Returns null, the default of a class type, when the folder or file is missing or reading
        /// or parsing fails, so callers must handle null.
        /// </summary>
        public T LoadFromGuid<T>(Guid guid) where T : SearchSettingsBase
        {
            try
            {
                var destinationDirectory = GetDestinationPaneDirectory(guid);
                if (!_fileSystem.Directory.Exists(destinationDirectory))
                    return default(T);

                var destinationFile = $"{destinationDirectory}{SearchSettingsFileName}";
                return _fileSystem.File.Exists(destinationFile) ?
                    JsonSerializer.Deserialize<T>(_fileSystem.File.ReadAllText(destinationFile))
                    : default(T);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        public void SaveToGuid<T>(T searchSettings, Guid guid) where T : SearchSettingsBase
        {
            try
            {
                var destinationDirectory = GetDestinationPaneDirectory(guid);
                if (!_fileSystem.Directory.Exists(destinationDirectory))
                    _fileSystem.Directory.CreateDirectory(destinationDirectory);

                var destinationFile = $"{destinationDirectory}{SearchSettingsFileName}";

                string serializedSettings = JsonSerializer.Serialize(searchSettings);
                _fileSystem.File.WriteAllText(destinationFile, serializedSettings);
            }
            catch (Exception)
            {
            }
        }

        private string GetDestinationPaneDirectory(Guid paneGuid)
            => $"{_filestoreProvider.Filestore}scheduler\\Users\\{_username}\\panes\\{paneGuid}\\";

        private string GetDestinationDirectory(string searchName)
            => $"{_filestoreProvider.Filestore}scheduler\\Users\\{_username}\\searches\\{searchName}\\";
    }
}
