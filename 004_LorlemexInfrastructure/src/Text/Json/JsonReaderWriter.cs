/*
 * Keeps an object of type T on disk as plain JSON text through an abstract file system. A missing
 * file reads as a new T. A write reads the current value, hands it to the caller's callback to
 * change in place, then overwrites the file with the serialized result.
 */
namespace Lorlemex.Infrastructure.Text.Json
{
    using System;
    using System.IO.Abstractions;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Reads and writes an object as plain JSON; a missing file reads as a new object.
    /// </summary>
    public class JsonReaderWriter<T> : IJsonReaderWriter<T>
        where T : new()
    {
        private readonly IFileSystem _fileSystem;

        public JsonReaderWriter(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        public async Task<T> ReadFileAsync(string filepath, CancellationToken cancellationToken = default)
        {
            if (!_fileSystem.File.Exists(filepath))
            {
                return new T();
            }

            var json = await _fileSystem.File.ReadAllTextAsync(filepath, cancellationToken).ConfigureAwait(false);
            return JsonSerializer.Deserialize<T>(json);
        }

        public async Task WriteFileAsync(string filepath, Func<T, Task> action, CancellationToken cancellationToken = default)
        {
            // For a missing file the callback receives a fresh T, and the write below creates the
            // file.
            var value = await ReadFileAsync(filepath, cancellationToken).ConfigureAwait(false);
            await action(value).ConfigureAwait(false);
            // A callback that throws stops the method before this line, so the file is left
            // unchanged.
            await _fileSystem.File.WriteAllTextAsync(filepath, JsonSerializer.Serialize(value), cancellationToken).ConfigureAwait(false);
        }
    }
}
