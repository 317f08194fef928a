using System;
using System.Abstractions;
using System.IO;
using System.IO.MemoryMappedFiles;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows.Windows
{
    /// <summary>
    /// Named shared memory of fixed Length; handles are inheritable so child processes can share
    /// them.
    /// </summary>
    public class SharedMemoryMapping : ISharedMemoryMapping
    {
        private readonly IMemoryMappedFileStatic _memoryMappedFiles;
        private IMemoryMappedFile _mmf;

        public string Name { get; }
        public int Length { get; }
        public bool OpenedExisting { get; private set; }

        public SharedMemoryMapping(string name, int length)
            : this(name, length, new MemoryMappedFileStaticBase())
        {
        }

        public SharedMemoryMapping(string name, int length, IMemoryMappedFileStatic memoryMappedFile)
        {
            Name = name;
            Length = length;
            _memoryMappedFiles = memoryMappedFile;
            _mmf = null;
        }

        public void OpenExisting()
        {
            _mmf = _memoryMappedFiles.OpenExisting(Name, MemoryMappedFileRights.ReadWrite, HandleInheritability.Inheritable);
            OpenedExisting = true;
        }

        public void CreateNew()
        {
            _mmf = _memoryMappedFiles.CreateNew(Name, Length, MemoryMappedFileAccess.ReadWrite, MemoryMappedFileOptions.None, HandleInheritability.Inheritable);
            OpenedExisting = false;
        }

        /// <summary>
        /// Creates the mapping only when OpenExisting throws FileNotFoundException; OpenedExisting
        /// records which path ran.
        /// </summary>
        public void OpenExistingOrCreateNew()
        {
            try
            {
                OpenExisting();
            }
            catch (FileNotFoundException)
            {
                CreateNew();
            }
        }

        public byte[] Read()
        {
            if (_mmf == null)
            {
                throw new InvalidOperationException("Not connected to shared memory.");
            }

            using (MemoryMappedViewStream stream = _mmf.CreateViewStream())
            using (var reader = new BinaryReader(stream))
            {
                // Reads Length bytes from the start of the view; the view can be larger than
                // Length.
                return reader.ReadBytes(Length);
            }
        }

        public void Write(byte[] buffer)
        {
            if (_mmf == null)
            {
                throw new InvalidOperationException("Not connected to shared memory.");
            }

            using (MemoryMappedViewStream stream = _mmf.CreateViewStream())
            using (var writer = new BinaryWriter(stream))
            {
                // Writes from offset zero; a buffer longer than the view makes the write throw.
                writer.Write(buffer);
            }
        }

        public void Dispose()
        {
            _mmf?.Dispose();
        }
    }
}
