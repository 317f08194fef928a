/*
 * Keeps an object of type T on disk as UTF-8 JSON, encrypted with the injected AES service under
 * the key given at construction, and goes through an abstract file system. A read of a missing
 * file returns a fresh T. A write reads the current value first, lets the caller's callback change
 * it in place, then serializes, encrypts and overwrites the whole file.
 */
namespace Lorlemex.Infrastructure.Text.Json
{
    using System;
    using System.IO.Abstractions;
    using System.Text;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using Lorlemex.Infrastructure.Security;

    /// <summary>
    /// Reads and writes an object as JSON encrypted with the Axis-compatible AES-256 under the given
    /// key; a missing file reads as a new object.
    /// </summary>
    public class AxisEncryptedJsonReaderWriter<T> : IJsonReaderWriter<T>
        where T : new()
    {
        private readonly IFileSystem _fileSystem;
        private readonly IAxisCompatibleAes256 _aes;
        /// <summary>
        /// Passed to both DecryptAsync and EncryptAsync, so one instance always reads and writes
        /// under the same key.
        /// </summary>
        private readonly string _key;

        public AxisEncryptedJsonReaderWriter(IFileSystem fileSystem, IAxisCompatibleAes256 aes, string key)
        {
            _fileSystem = fileSystem;
            _aes = aes;
            _key = key;
        }

        public async Task<T> ReadFileAsync(string filepath, CancellationToken cancellationToken = default)
        {
            if (!_fileSystem.File.Exists(filepath))
            {
                return new T();
            }

            var encrypted = await _fileSystem.File.ReadAllBytesAsync(filepath, cancellationToken).ConfigureAwait(false);
            var json = await _aes.DecryptAsync(_key, encrypted).ConfigureAwait(false);
            // System.Text.Json returns default, which is null for a reference type, when the
            // decrypted text is the JSON literal null.
            return JsonSerializer.Deserialize<T>(Encoding.UTF8.GetString(json));
        }

        public async Task WriteFileAsync(string filepath, Func<T, Task> action, CancellationToken cancellationToken = default)
        {
            // This is a read-modify-write. The callback must change the instance it receives,
            // because replacing the parameter has no effect on what gets saved.
            var value = await ReadFileAsync(filepath, cancellationToken).ConfigureAwait(false);
            // If the callback throws, the file stays as it was, because encryption and writing
            // come after it.
            await action(value).ConfigureAwait(false);
            var json = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(value));
            var encrypted = await _aes.EncryptAsync(_key, json).ConfigureAwait(false);
            await _fileSystem.File.WriteAllBytesAsync(filepath, encrypted, cancellationToken).ConfigureAwait(false);
        }
    }
}
