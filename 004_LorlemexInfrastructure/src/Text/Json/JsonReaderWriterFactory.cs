/*
 * Builds encrypted JSON reader/writers for any T. Each one shares this factory's file system and
 * AES service and takes the key the caller passes in.
 */
namespace Lorlemex.Infrastructure.Text.Json
{
    using System.IO.Abstractions;
    using Lorlemex.Infrastructure.Security;

    public class JsonReaderWriterFactory : IJsonReaderWriterFactory
    {
        private readonly IFileSystem _fileSystem;
        private readonly IAxisCompatibleAes256 _aes;

        public JsonReaderWriterFactory(IFileSystem fileSystem, IAxisCompatibleAes256 aes)
        {
            _fileSystem = fileSystem;
            _aes = aes;
        }

        public IJsonReaderWriter<T> MakeEncryptedReaderWriter<T>(string encryptionKey)
            where T : new()
        {
            // Each call builds a new instance, and nothing is cached.
            return new AxisEncryptedJsonReaderWriter<T>(_fileSystem, _aes, encryptionKey);
        }
    }
}
