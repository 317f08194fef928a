/*
 * File table file that also exposes its underlying stream and can replace an entry by number.
 */
using System;
using System.IO;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableFileReadWrite
        : IFileTableFileReadOnly, IDisposable
    {
        Stream FileStream { get; }

        public void SetEntry(int entryNumber, RawFileTableEntry entry);
    }
}
