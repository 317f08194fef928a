using System;

namespace ElsaTix.PInvoke.Windows.Kernel32
{
    /// <summary>
    /// The kernel32 file and named-pipe calls the program makes.
    /// </summary>
    public interface IKernel32
    {
        IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, SECURITY_ATTRIBUTES securityAttributes, uint creationDisposition, uint flagsAndAttributes, uint templateFile);

        /// <summary>
        /// The error of the last failing call made through this wrapper.
        /// </summary>
        uint GetLastError();

        bool WaitNamedPipe(string name, uint timeout);

        bool CloseHandle(IntPtr handle);

        bool FlushFileBuffers(IntPtr handle);

        bool ReadFile(IntPtr handle, byte[] buffer, uint numberOfBytesToRead, ref uint numberOfBytesRead, uint overlapped);

        bool WriteFile(IntPtr handle, byte[] buffer, uint numberOfBytesToWrite, ref uint numberOfBytesWritten, uint overlapped);
    }
}
