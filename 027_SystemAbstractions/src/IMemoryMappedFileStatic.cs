/*
 * Factory side of the memory-mapped file abstraction, which lets callers get mapped files through
 * an interface instead of static calls. Every method returns an IMemoryMappedFile, and that result
 * type in turn extends this interface.
 */
using System.IO;
using System.IO.MemoryMappedFiles;

namespace System.Abstractions
{
    /// <summary>
    /// Represents a wrapper class for the <see cref="MemoryMappedFile"/> class.
    /// </summary>
    public interface IMemoryMappedFileStatic
    {
        /// <summary>
        /// Path-based overloads take a FileMode and, optionally, a map name, a capacity and an
        /// access mode. The shorter overloads leave these out.
        /// </summary>
        IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName, long capacity, MemoryMappedFileAccess access);
        IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName, long capacity);
        /// <summary>
        /// This is the only overload that takes an already opened FileStream instead of a path. It
        /// also exposes handle inheritability and a leaveOpen flag.
        /// </summary>
        IMemoryMappedFile CreateFromFile(FileStream fileStream, string mapName, long capacity, MemoryMappedFileAccess access, HandleInheritability inheritability, bool leaveOpen);
        IMemoryMappedFile CreateFromFile(string path, FileMode mode);
        IMemoryMappedFile CreateFromFile(string path);
        IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName);
        
        /// <summary>
        /// Named maps without a path come in three groups: CreateNew, CreateOrOpen and
        /// OpenExisting. The OpenExisting group takes access rights instead of a capacity.
        /// </summary>
        IMemoryMappedFile CreateNew(string mapName, long capacity);
        IMemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access);
        IMemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, HandleInheritability inheritability);
        
        IMemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, HandleInheritability inheritability);
        IMemoryMappedFile CreateOrOpen(string mapName, long capacity);
        IMemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access);
        
        IMemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights, HandleInheritability inheritability);
        IMemoryMappedFile OpenExisting(string mapName);
        IMemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights);

    }
}
