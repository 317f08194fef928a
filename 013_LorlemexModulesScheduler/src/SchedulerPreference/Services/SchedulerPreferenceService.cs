/*
 * Stores which operating-system users prefer the new scheduler, in one JSON file in the home
 * folder. A user prefers it exactly when their name appears in the file's list, matched ignoring
 * case. Reading returns false when the file does not exist. Writing opens or creates the file,
 * reads the current list, adds or removes the current user, then overwrites the whole file through
 * the same stream.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Text.Json;
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.SchedulerPreference.Models;

namespace Lorlemex.Modules.Scheduler.SchedulerPreference.Services
{
    public class SchedulerPreferenceService : ISchedulerPreferenceService
    {
        private readonly IFileSystem _fileSystem;
        private readonly string _preferenceFilePath;

        public SchedulerPreferenceService(LorlemexHome lorlemexHome, IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
            // This is plain concatenation, so lorlemexHome.Path must already end with a directory
            // separator for the file to land inside that folder.
            _preferenceFilePath = lorlemexHome.Path + "2020SchedulerPreference.json";
        }

        public bool GetSchedulerPreference()
        {
            // A missing file means no user has opted in, so the answer is false and no file is
            // created.
            if (!_fileSystem.File.Exists(_preferenceFilePath)) return false;

            string jsonString = _fileSystem.File.ReadAllText(_preferenceFilePath);

            SchedulerPreferenceModel preferenceModel = Read(jsonString);

            // For example, a list entry "USER1" matches a user named "user1".
            return preferenceModel.Users.Any(u => string.Compare(u, Environment.UserName, StringComparison.OrdinalIgnoreCase) == 0);
        }

        public void SetSchedulerPreference(bool useNewScheduler)
        {
            SchedulerPreferenceModel preferenceModel = new SchedulerPreferenceModel();
            using Stream jsonStream = _fileSystem.File.Open(_preferenceFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            // The last argument leaves the stream open, so the same handle can be truncated and
            // rewritten below.
            using (StreamReader sr = new StreamReader(jsonStream, null, true, -1, true))
            {
                preferenceModel = Read(sr.ReadToEnd());
            }

            bool userExist = preferenceModel.Users.Any(u => string.Compare(u, Environment.UserName, StringComparison.OrdinalIgnoreCase) == 0);
            // The user is added only when missing, and every case-insensitive match is removed.
            // Repeating a call with the same value therefore changes nothing, and turning the
            // preference off also clears spellings such as "User1" and "user1".
            if (useNewScheduler && !userExist)
            {
                preferenceModel.Users.Add(Environment.UserName);
            }
            else if (!useNewScheduler & userExist)
            {
                preferenceModel.Users.RemoveAll(u => string.Compare(u, Environment.UserName, StringComparison.OrdinalIgnoreCase) == 0);
            }

            // The JsonPropertyName attribute on the model takes precedence over this policy, so
            // the key is written as "users" either way.
            JsonSerializerOptions options = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
            string jsonString = JsonSerializer.Serialize(preferenceModel, options);

            // Truncating and rewinding before the write keeps a shorter list from leaving trailing
            // bytes of the old JSON in the file.
            jsonStream.SetLength(0);
            jsonStream.Seek(0, SeekOrigin.Begin);
            using StreamWriter writer = new StreamWriter(jsonStream);
            // Using declarations dispose in reverse order, so the writer is disposed first at
            // method end, flushing its text to the file before the stream closes.
            writer.Write(jsonString);
        }

        public SchedulerPreferenceModel Read(string jsonString)
        {
            // Empty or whitespace content, as in a file just created by OpenOrCreate, yields an
            // empty list instead of a parse error.
            if (string.IsNullOrWhiteSpace(jsonString)) return new SchedulerPreferenceModel();

            JsonSerializerOptions options = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
            return JsonSerializer.Deserialize<SchedulerPreferenceModel>(jsonString, options);
        }
    }
}
