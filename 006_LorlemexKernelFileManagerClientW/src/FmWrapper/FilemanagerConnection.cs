/*
 * Loads the native file manager library for this process, connects and attaches it to a server,
 * and undoes those steps on Dispose. Attach loads the library, loads the connection, sets the home
 * path and attaches, and it records each completed stage in a flag. Dispose checks those flags and
 * the library handle, so it releases only what was set up, and a second call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.FileManager.Client.Windows.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public class FilemanagerConnection : IFilemanagerConnection
    {
        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Stays zero off Windows or when LoadLibrary fails, and Dispose then skips FreeLibrary.
        /// </summary>
        private IntPtr _dllHandle = IntPtr.Zero;
        private string _lorlemexHome;
        private readonly IFileManagerDll _fileManagerDll;

        private bool _isConnected;
        private bool _isAttached;

        public FilemanagerConnection(LorlemexHome lorlemexHome, IFileManagerDll fileManagerDll)
        {
            _lorlemexHome = lorlemexHome.Path;
            _fileManagerDll = fileManagerDll;
        }

        public ErrorCodes Attach(string server)
        {
            LoadDll(_lorlemexHome);

            var fileManagerDll = _fileManagerDll;

            fileManagerDll.ConnectionLoad();
            _isConnected = true;

            fileManagerDll.SetDHome(_lorlemexHome);

            // The first argument 0 is the same value that Dispose passes to Detatch.
            var fmAttachRc = fileManagerDll.Attach(0, server, AttachModes.File, IntPtr.Zero, AttachFlags.AttachFlags);
            // Found counts as attached as well as FileProcessedOk. Any other code is returned
            // without setting the flag, and the connection stays loaded until Dispose.
            if ((fmAttachRc == ErrorCodes.FileProcessedOk) || (fmAttachRc == ErrorCodes.Found))
            {
                _isAttached = true;
            }
            return fmAttachRc;
        }

        public void RegisterUser(string userId, ClientLorlemexFunctionDetails functionDetails)
        {
            var fileManagerDll = _fileManagerDll;
            fileManagerDll.RegisterUser(userId, functionDetails);
        }

        /// <summary>
        /// Detaches and unloads only what Attach set up, then frees the library.
        /// </summary>
        public void Dispose()
        {
            if (_isAttached)
            {
                _fileManagerDll.Detatch(0);
                _isAttached = false;
            }

            if (_isConnected)
            {
                _fileManagerDll.ConnectionUnload();
                _isConnected = false;
            }

            if (_dllHandle != IntPtr.Zero)
            {
                FreeLibrary(_dllHandle);
                _dllHandle = IntPtr.Zero;
            }
        }

        private void LoadDll(string lorlemexHome)
        {
            // kernel32 exists only on Windows; elsewhere the registered file manager needs no library.
            if (!OperatingSystem.IsWindows())
            {
                return;
            }

            if (Environment.Is64BitProcess)
            {
                // The home path is joined to the library name with no separator, so it must
                // already end in one. A 64-bit process loads the 64-bit library.
                _dllHandle = LoadLibrary(lorlemexHome + "AXISFM64.DLL");
                return;
            }

            _dllHandle = LoadLibrary(lorlemexHome + "AXISFM.DLL");
        }
    }
}
