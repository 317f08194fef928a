using System;
using System.IO.Abstractions;
using System.IO.MemoryMappedFiles;
using System.Runtime.Versioning;

namespace Lorlemex.Kernel.Windows.Windows
{
    /// <summary>Provides the ability to interact with  memory mapping</summary>
    /// <permission cref="System.Security.PermissionSet">read and create files and pipes</permission>
    /// <permission cref="System.Environment">read the enviroment variables</permission>
    public interface ISharedMemoryMapping : IDisposable
    {
        /// <summary>
        /// Name identifies the shared map across processes, and Length is its fixed size in bytes.
        /// </summary>
        string Name { get; }
        int Length { get; } 
        
        /// <summary>Determines if we opened an existing memory map or created a new one</summary>
        bool OpenedExisting { get; } 
        
        /// <summary>Create a new memory map</summary>
        void CreateNew();
        
        /// <summary>Attempt to open an Existing memory map</summary>
        void OpenExisting();
        
        /// <summary>Attempt to Open an existing memory map, or create a new one if that fails</summary>
        void OpenExistingOrCreateNew();

        /// <summary>
        /// Reads the whole mapping into a byte array.
        /// </summary>
        byte[] Read();

        /// <summary>
        /// Writes the buffer into the mapping, which holds at most Length bytes.
        /// </summary>
        void Write(byte[] buffer);
    }
}
