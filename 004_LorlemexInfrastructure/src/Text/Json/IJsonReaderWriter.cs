/*
 * Reads and writes a T at a file path asynchronously, and the new() constraint lets an
 * implementation construct a T.
 */
namespace Lorlemex.Infrastructure.Text.Json
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IJsonReaderWriter<T>
        where T : new()
    {
        Task<T> ReadFileAsync(string filepath, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes an asynchronous callback that receives a T instead of a ready value.
        /// </summary>
        Task WriteFileAsync(string filepath, Func<T, Task> action, CancellationToken cancellationToken = default);
    }
}
