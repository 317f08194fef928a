/*
 * Maps a company to the path of its file table file.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTablePathResolver
    {
        string ResolveFileTablePath(Company company);
    }
}
