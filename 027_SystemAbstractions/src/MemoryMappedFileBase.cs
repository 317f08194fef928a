/*
 * Puts MemoryMappedFile's static factories and its instance members behind interfaces. Each
 * factory forwards to the library overload with the same parameters and wraps the new mapping in a
 * MemoryMappedFileBase. That wrapper owns the one mapping it holds. It forwards view and handle
 * requests to that mapping and disposes it on Dispose. Views are returned as the library types, so
 * the caller disposes them separately. Because the wrapper derives from the static class, a
 * wrapper instance also offers the factories, and each of those builds a new, unrelated wrapper.
 */
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace System.Abstractions
{
    /// <summary>
    /// Passes every call to MemoryMappedFile's static factories and wraps the result.
    /// </summary>
    public class MemoryMappedFileStaticBase : IMemoryMappedFileStatic
    {
        /// <summary>
        /// File-backed mappings; mode, map name, capacity and access go to the library call
        /// unchanged.
        /// </summary>
        public IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName, long capacity, MemoryMappedFileAccess access) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(path, mode, mapName, capacity, access));
        public IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName, long capacity) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(path, mode, mapName, capacity));
        /// <summary>
        /// With leaveOpen true the FileStream stays open after the mapping is disposed, and the
        /// caller must close it.
        /// </summary>
        public IMemoryMappedFile CreateFromFile(FileStream fileStream, string mapName, long capacity, MemoryMappedFileAccess access, HandleInheritability inheritability, bool leaveOpen) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(fileStream, mapName, capacity, access, inheritability, leaveOpen));
        public IMemoryMappedFile CreateFromFile(string path, FileMode mode) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(path, mode));
        /// <summary>
        /// Uses the library default of opening an existing file.
        /// </summary>
        public IMemoryMappedFile CreateFromFile(string path) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(path));
        public IMemoryMappedFile CreateFromFile(string path, FileMode mode, string mapName) => new MemoryMappedFileBase(MemoryMappedFile.CreateFromFile(path, mode, mapName));

        /// <summary>
        /// CreateNew maps memory not backed by any file, and the library throws when a mapping of
        /// that name already exists.
        /// </summary>
        public IMemoryMappedFile CreateNew(string mapName, long capacity) => new MemoryMappedFileBase(MemoryMappedFile.CreateNew(mapName, capacity));
        public IMemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access) => new MemoryMappedFileBase(MemoryMappedFile.CreateNew(mapName, capacity, access));
        public IMemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, HandleInheritability inheritability) => new MemoryMappedFileBase(MemoryMappedFile.CreateNew(mapName, capacity, access, options, inheritability));

        /// <summary>
        /// CreateOrOpen opens the existing mapping when the name is already in use, otherwise it
        /// creates one of the given capacity.
        /// </summary>
        public IMemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, HandleInheritability inheritability) => new MemoryMappedFileBase(MemoryMappedFile.CreateOrOpen(mapName, capacity, access, options, inheritability));
        public IMemoryMappedFile CreateOrOpen(string mapName, long capacity) => new MemoryMappedFileBase(MemoryMappedFile.CreateOrOpen(mapName, capacity));
        public IMemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access) => new MemoryMappedFileBase(MemoryMappedFile.CreateOrOpen(mapName, capacity, access));

        /// <summary>
        /// OpenExisting fails when no mapping has that name; nothing is created.
        /// </summary>
        public IMemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights, HandleInheritability inheritability) => new MemoryMappedFileBase(MemoryMappedFile.OpenExisting(mapName, desiredAccessRights, inheritability));
        public IMemoryMappedFile OpenExisting(string mapName) => new MemoryMappedFileBase(MemoryMappedFile.OpenExisting(mapName));
        public IMemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights) => new MemoryMappedFileBase(MemoryMappedFile.OpenExisting(mapName, desiredAccessRights));
    }

    /// <summary>
    /// Wraps one MemoryMappedFile; disposing the wrapper disposes the mapping.
    /// </summary>
    public class MemoryMappedFileBase : MemoryMappedFileStaticBase, IMemoryMappedFile
    {
        /// <summary>
        /// The wrapped mapping. It is not checked for null, and it becomes unusable once Dispose
        /// has run.
        /// </summary>
        private readonly MemoryMappedFile _file;

        public MemoryMappedFileBase(MemoryMappedFile file)
        {
            _file = file;
        }

        /// <summary>
        /// The handle belongs to _file and is released when the wrapper is disposed.
        /// </summary>
        public SafeMemoryMappedFileHandle SafeMemoryMappedFileHandle => _file.SafeMemoryMappedFileHandle;

        /// <summary>
        /// Each accessor and stream returned here is a separate library object that the caller must
        /// dispose.
        /// </summary>
        public MemoryMappedViewAccessor CreateViewAccessor() => _file.CreateViewAccessor();
        public MemoryMappedViewAccessor CreateViewAccessor(long offset, long size, MemoryMappedFileAccess access) => _file.CreateViewAccessor(offset, size, access);
        public MemoryMappedViewAccessor CreateViewAccessor(long offset, long size) => _file.CreateViewAccessor(offset, size);
        public MemoryMappedViewStream CreateViewStream() => _file.CreateViewStream();
        public MemoryMappedViewStream CreateViewStream(long offset, long size) => _file.CreateViewStream(offset, size);
        public MemoryMappedViewStream CreateViewStream(long offset, long size, MemoryMappedFileAccess access) => _file.CreateViewStream(offset, size, access);

        /// <summary>
        /// Disposes the mapping itself, so views and the handle obtained earlier stop being valid.
        /// </summary>
        public void Dispose() => _file.Dispose();
    }
}
