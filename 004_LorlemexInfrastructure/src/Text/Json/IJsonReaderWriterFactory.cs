/*
 * Builds a reader-writer for any constructible T from an encryption key string.
 */
namespace Lorlemex.Infrastructure.Text.Json
{
    public interface IJsonReaderWriterFactory
    {
        IJsonReaderWriter<T> MakeEncryptedReaderWriter<T>(string encryptionKey)
            where T : new();
    }
}
