/*
 * Opens or creates a file table file for writing, then writes either the whole file or a single
 * numbered entry.
 */
namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableWriter
    {
        IFileTableFileReadWrite ReadFileReadWrite(string filePath);

        IFileTableFileReadWrite CreateFile(string filePath);

        void WriteFile(IFileTableFileReadWrite fileTableFile);

        void WriteEntry(IFileTableFileReadWrite fileTableFile, int entryToWrite);
    }
}
