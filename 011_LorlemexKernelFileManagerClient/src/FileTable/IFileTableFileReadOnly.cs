/*
 * Read-only view of a file table file: its path, all raw entries, their count and lookup by entry
 * number.
 */
using System;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableFileReadOnly
        : IDisposable
    {
        string FilePath { get;  }

        RawFileTableEntry[] Entries { get; }

        int Count { get; }

        RawFileTableEntry GetEntry(int entryNumber);
    }
}
