/*
 * Opens the file table file at a path for reading only.
 */
namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableReader
    {
        IFileTableFileReadOnly ReadFileReadOnly(string filePath);
    }
}
