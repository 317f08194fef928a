/*
 * Encrypts and decrypts byte arrays asynchronously with a string key, and each call returns the
 * resulting bytes.
 */
namespace Lorlemex.Infrastructure.Security
{
    using System.Threading.Tasks;

    public interface IAxisCompatibleAes256
    {
        Task<byte[]> DecryptAsync(string key, byte[] input);

        Task<byte[]> EncryptAsync(string key, byte[] input);
    }
}
