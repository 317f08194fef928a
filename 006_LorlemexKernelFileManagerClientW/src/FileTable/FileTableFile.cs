using System.IO;
using Lorlemex.Kernel.FileManager.Client.FileTable;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    /// <summary>
    /// A file table read into memory; the file itself is already closed.
    /// </summary>
    internal class FileTableFileReadOnly : IFileTableFileReadOnly
    {
        public string FilePath { get; }
        public RawFileTableEntry[] Entries { get; }
        public int Count => Entries.Length;

        public FileTableFileReadOnly(string filePath, RawFileTableEntry[] entries)
        {
            FilePath = filePath;
            Entries = entries;
        }

        public RawFileTableEntry GetEntry(int entryNumber) => Entries[entryNumber];

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// A file table in memory whose file stays open for writing until disposed.
    /// </summary>
    internal class FileTableFileReadWrite : FileTableFileReadOnly, IFileTableFileReadWrite
    {
        public Stream FileStream { get; }

        public FileTableFileReadWrite(string filePath, RawFileTableEntry[] entries, Stream fileStream)
            : base(filePath, entries)
        {
            FileStream = fileStream;
        }

        public void SetEntry(int entryNumber, RawFileTableEntry entry) => Entries[entryNumber] = entry;

        public override void Dispose() => FileStream.Dispose();
    }

    /// <summary>
    /// A new file table holds 256 zeroed 64-byte entries, enough for the standard slots up to 239.
    /// </summary>
    internal static class FileTableConstants
    {
        public const int FileTableInitialLength = 256 * 64;
    }
}
