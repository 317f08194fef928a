/*
 * Forwards kernel32 file and named-pipe calls and keeps the Win32 error of the latest call in
 * _lastError, which GetLastError returns. The boolean calls go through Track, which stores 0 on
 * success and the P/Invoke error on failure. CreateFile stores the error unconditionally, because
 * it reports failure through the handle rather than a bool. One field serves every call on an
 * instance, so read the error before the next call. Calls from several threads on one instance
 * overwrite one another's error.
 */
using System;
using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.Kernel32
{
    public class Kernel32Wrapper : IKernel32
    {
        private uint _lastError;

        public IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, SECURITY_ATTRIBUTES securityAttributes, uint creationDisposition, uint flagsAndAttributes, uint templateFile)
        {
            // templateFile arrives as a uint and is widened to a handle; 0 passes no template.
            var handle = NativeMethods.CreateFileW(fileName, desiredAccess, shareMode, securityAttributes, creationDisposition, flagsAndAttributes, (IntPtr)templateFile);
            // This is read even on success, because CreateFileW can leave a meaningful code then,
            // such as ERROR_ALREADY_EXISTS when OPEN_ALWAYS opens an existing file.
            _lastError = (uint)Marshal.GetLastPInvokeError();
            return handle;
        }

        public uint GetLastError() => _lastError;

        public bool WaitNamedPipe(string name, uint timeout) => Track(NativeMethods.WaitNamedPipeW(name, timeout));

        public bool CloseHandle(IntPtr handle) => Track(NativeMethods.CloseHandle(handle));

        public bool FlushFileBuffers(IntPtr handle) => Track(NativeMethods.FlushFileBuffers(handle));

        public bool ReadFile(IntPtr handle, byte[] buffer, uint numberOfBytesToRead, ref uint numberOfBytesRead, uint overlapped)
        {
            // overlapped is likewise cast to a pointer; 0 passes no OVERLAPPED structure.
            return Track(NativeMethods.ReadFile(handle, buffer, numberOfBytesToRead, ref numberOfBytesRead, (IntPtr)overlapped));
        }

        public bool WriteFile(IntPtr handle, byte[] buffer, uint numberOfBytesToWrite, ref uint numberOfBytesWritten, uint overlapped)
        {
            return Track(NativeMethods.WriteFile(handle, buffer, numberOfBytesToWrite, ref numberOfBytesWritten, (IntPtr)overlapped));
        }

        private bool Track(bool result)
        {
            _lastError = result ? 0u : (uint)Marshal.GetLastPInvokeError();
            return result;
        }

        private static class NativeMethods
        {
            /// <summary>
            /// SetLastError = true makes the marshaller save the native error right after the call,
            /// which is what Marshal.GetLastPInvokeError reads back.
            /// </summary>
            [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            internal static extern IntPtr CreateFileW(string lpFileName, uint dwDesiredAccess, uint dwShareMode, SECURITY_ATTRIBUTES lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

            [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool WaitNamedPipeW(string lpNamedPipeName, uint nTimeOut);

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool CloseHandle(IntPtr hObject);

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool FlushFileBuffers(IntPtr hFile);

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer, uint nNumberOfBytesToRead, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);
        }
    }
}
