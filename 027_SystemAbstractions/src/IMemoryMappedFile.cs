/*
 * Instance side of the memory-mapped file abstraction: a disposable object that exposes a native
 * handle and hands out accessor or stream views. It also inherits every create and open method of
 * the static-side interface.
 */
using Microsoft.Win32.SafeHandles;
using System.IO.MemoryMappedFiles;

namespace System.Abstractions
{
    /// <summary>
    /// Represents a wrapper class for the <see cref="MemoryMappedFile"/> class.
    /// </summary>
    public interface IMemoryMappedFile : IMemoryMappedFileStatic, IDisposable
    {
        SafeMemoryMappedFileHandle SafeMemoryMappedFileHandle { get; }

        MemoryMappedViewAccessor CreateViewAccessor();
        /// <summary>
        /// Views can be limited to a byte range by offset and size. One overload of each kind also
        /// takes an access mode.
        /// </summary>
        MemoryMappedViewAccessor CreateViewAccessor(long offset, long size, MemoryMappedFileAccess access);
        MemoryMappedViewAccessor CreateViewAccessor(long offset, long size);
        MemoryMappedViewStream CreateViewStream();
        MemoryMappedViewStream CreateViewStream(long offset, long size);
        MemoryMappedViewStream CreateViewStream(long offset, long size, MemoryMappedFileAccess access);

    }
}
