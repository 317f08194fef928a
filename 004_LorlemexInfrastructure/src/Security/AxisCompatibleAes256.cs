/*
 * Encrypts and decrypts byte arrays with 256-bit AES in ECB mode and zero padding, framing the
 * ciphertext behind a one-byte count of the zero bytes that padding added, so decryption can trim
 * them. The key is the first 32 characters of the key string, ASCII-encoded, and both methods
 * reject a shorter key. EncryptAsync builds the frame and DecryptAsync reads it back, with the
 * cipher work run on the thread pool.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Lorlemex.Infrastructure.Security
{
    public class AxisCompatibleAes256 : IAxisCompatibleAes256
    {
        /// <summary>
        /// Frame layout: byte 0 holds the padding count, and the ciphertext starts at byte 1.
        /// </summary>
        private const int PaddingCountOffset = 0;
        private const int PaddingCountSize = 1;

        private const int BlockSize = 16;
        private const int KeyLengthBytes = 32;

        public Task<byte[]> DecryptAsync(string key, byte[] input)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            if (key.Length < KeyLengthBytes)
            {
                throw new ArgumentException($"Key should be at least {KeyLengthBytes} bytes in length", nameof(key));
            }

            return Task.Run(() =>
            {
                // Input must hold at least the count byte; a count of 16 is treated as 0, so
                // trimming never removes a whole block.
                int paddingCount = input[PaddingCountOffset];
                if (paddingCount == 16)
                {
                    paddingCount = 0;
                }

                var keyBytes = Encoding.ASCII.GetBytes(key.Substring(0, KeyLengthBytes));

                var rijndael = new RijndaelManaged()
                {
                    KeySize = keyBytes.Length * 8,
                    Key = keyBytes,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.Zeros,
                    BlockSize = 128
                };

                using (ICryptoTransform transform = rijndael.CreateDecryptor())
                {
                    var data = transform.TransformFinalBlock(input, PaddingCountSize, input.Length - PaddingCountSize);
                    // Example: a 20-byte plaintext arrives as 1 + 32 bytes with count 12;
                    // decrypting the 32 bytes and dropping the last 12 returns the original 20.
                    var result = data.AsSpan(0, data.Length - paddingCount).ToArray();
                    return result;
                }
            });
        }

        public async Task<byte[]> EncryptAsync(string key, byte[] input)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            if (key.Length < KeyLengthBytes)
            {
                throw new ArgumentException($"Key should be at least {KeyLengthBytes} bytes in length", nameof(key));
            }

            var result = await EncryptPayloadAsync(Encoding.ASCII.GetBytes(key.Substring(0, KeyLengthBytes)), input);

            var paddingCount = 0;
            // Zero padding adds nothing when the length is already a multiple of 16, so the count
            // stays 0; otherwise it is the gap to the next block, e.g. 20 bytes gives 16 - 4 = 12.
            if (input.Length % BlockSize != 0)
            {
                paddingCount = BlockSize - input.Length % BlockSize;
            }

            var output = new byte[result.Length + 1];
            output[PaddingCountOffset] = (byte)paddingCount;
            Array.Copy(result, 0, output, PaddingCountSize, result.Length);

            return output;
        }

        Task<byte[]> EncryptPayloadAsync(byte[] key, byte[] input)
        {
            return Task.Run(() =>
            {
                var rijndael = new RijndaelManaged()
                {
                    KeySize = 256,
                    Key = key,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.Zeros,
                    BlockSize = 128
                };

                using (var transform = rijndael.CreateEncryptor())
                {
                    return transform.TransformFinalBlock(input, 0, input.Length);
                }
            });
        }
    }
}
