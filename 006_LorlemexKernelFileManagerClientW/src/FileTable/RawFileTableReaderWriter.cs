/*
 * Reads and writes the file-table file as a flat array of fixed-size RawFileTableEntry structs. A
 * read checks the length, loads the whole file and reinterprets the bytes as entries. The
 * read-only result closes its stream after loading. Read-write and newly created results keep
 * their stream open inside the returned object for later WriteFile or WriteEntry calls. WriteEntry
 * seeks to index times entry size and overwrites that one entry in place.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.FileTable;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    internal class RawFileTableReaderWriter : IFileTableReaderWriter
    {
        private readonly IFileSystem _fileSystem;

        public RawFileTableReaderWriter(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        public IFileTableFileReadOnly ReadFileReadOnly(string filePath)
        {
            using (var fileStream = _fileSystem.File.OpenRead(filePath))
            {
                // The stream is disposed when the using block ends, so the read-only result holds
                // only the in-memory entries.
                var fileTableEntries = ReadDataFromStream(fileStream, filePath);
                return new FileTableFileReadOnly(filePath, fileTableEntries);
            }
        }

        public IFileTableFileReadWrite ReadFileReadWrite(string filePath)
        {
            // The stream is not disposed here; it passes to the returned object, and the caller's
            // disposal of that object ends it.
            var fileStream = _fileSystem.File.Open(filePath, FileMode.Open, FileAccess.ReadWrite);
            var fileTableEntries = ReadDataFromStream(fileStream, filePath);
            return new FileTableFileReadWrite(filePath, fileTableEntries, fileStream);
        }

        public void WriteFile(IFileTableFileReadWrite fileTableFile)
        {
            // Reinterprets the whole entry array as bytes and writes it from offset 0, replacing
            // the stored entries with the in-memory ones.
            var byteData = MemoryMarshal.Cast<RawFileTableEntry, byte>(new Span<RawFileTableEntry>(fileTableFile.Entries)).ToArray();
            fileTableFile.FileStream.Seek(0, SeekOrigin.Begin);
            fileTableFile.FileStream.Write(byteData, 0, byteData.Length);
        }

        public void WriteEntry(IFileTableFileReadWrite fileTableFile, int entryToWrite)
        {
            // Entry n starts at n times the struct size; the stream must already extend past that
            // offset, so this method never grows the file.
            if (entryToWrite >= fileTableFile.Entries.Length)
                throw new ArgumentOutOfRangeException($"Filetable entry {entryToWrite} does not exist in the file table");
            int offset = entryToWrite * System.Runtime.InteropServices.Marshal.SizeOf<RawFileTableEntry>();
            if (fileTableFile.FileStream.Length <= offset)
                throw new InvalidOperationException("Attempted to write past the FileTable's end of file");

            var firstEntry = fileTableFile.Entries[entryToWrite];
            // A single entry is marshalled through unmanaged memory, unlike the MemoryMarshal
            // casts used for reading and for whole-file writes.
            var byteData = AsBytes(ref firstEntry);
            fileTableFile.FileStream.Seek(offset, SeekOrigin.Begin);
            fileTableFile.FileStream.Write(byteData, 0, byteData.Length);
        }

        public IFileTableFileReadWrite CreateFile(string filePath)
        {
            if (_fileSystem.File.Exists(filePath))
                throw new InvalidOperationException("Cannot create file " + filePath + " as it already exists");
            
            Stream fileStream = _fileSystem.File.Create(filePath);

            // A new file is filled with FileTableInitialLength zero bytes and rewound, and its
            // entry array holds as many whole entries as that length allows, all zeroed.
            var initialisingData = new byte[FileTableConstants.FileTableInitialLength];
            fileStream.Write(initialisingData, 0, initialisingData.Length);
            fileStream.Seek(0, SeekOrigin.Begin);

            RawFileTableEntry[] entries = new RawFileTableEntry[FileTableConstants.FileTableInitialLength / System.Runtime.InteropServices.Marshal.SizeOf<RawFileTableEntry>()];
            return new FileTableFileReadWrite(filePath, entries, fileStream);
        }

        private RawFileTableEntry[] ReadDataFromStream(Stream fileStream, string filePath)
        {
            if (fileStream.Length == 0)
            {
                throw new InvalidDataException("Invalid filetable file " + filePath + " is zero length");
            }
            var structSize = System.Runtime.InteropServices.Marshal.SizeOf<RawFileTableEntry>();
            // A file shorter than the initial length, or whose length is not an exact multiple of
            // the entry size, is rejected, so each struct maps to complete bytes.
            if (fileStream.Length < FileTableConstants.FileTableInitialLength || fileStream.Length % structSize != 0)
            {
                throw new InvalidDataException($"Invalid filetable file {filePath} unexpected length {fileStream.Length}");
            }

            fileStream.Seek(0, SeekOrigin.Begin);
            var data = new byte[fileStream.Length];
            fileStream.Read(data, 0, data.Length);
            return MemoryMarshal.Cast<byte, RawFileTableEntry>(new Span<byte>(data)).ToArray();
        }

        private byte[] AsBytes(ref RawFileTableEntry entry)
        {
            var length = System.Runtime.InteropServices.Marshal.SizeOf<RawFileTableEntry>();
            var result = System.Runtime.InteropServices.Marshal.AllocHGlobal(length);
            // Copies the struct into a block of unmanaged memory, copies that block into a managed
            // array, and frees the block before returning.
            System.Runtime.InteropServices.Marshal.StructureToPtr(entry, result, true);
            byte[] bytes = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy(result, bytes, 0, length);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(result);
            return bytes;
        }
    }
}
