namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    /// <summary>
    /// Reads and writes file tables.
    /// </summary>
    public interface IFileTableReaderWriter : IFileTableReader, IFileTableWriter
    {
    }
}
