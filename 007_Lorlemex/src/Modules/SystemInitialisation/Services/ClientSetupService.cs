/*
 * Decides whether the client setup program is due and runs it. ShouldRunSetup compares the setup
 * log's last write time with a client run time stored as a binary registry value, which is copied
 * into the kernel Clock structure. An absent, non-binary or all-zero value counts as never run.
 * ExecuteSetupAndWaitForExit starts the version-specific setup executable from the home folder and
 * blocks until it exits.
 */
using System;
using System.Diagnostics;
using System.IO.Abstractions;
using Lorlemex.Kernel;
using Lorlemex.Common;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Microsoft.Win32;

namespace Lorlemex.Modules.SystemInitialisation.Services
{
    internal class ClientSetupService : IClientSetupService
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly SystemParametersModel _systemParameters;
        private readonly IFileSystem _fileSystem;
        private readonly string _setupLogPath;

        public ClientSetupService(
            LorlemexHome lorlemexHome,
            SystemParametersModel systemParameters,
            ILogsLocationProvider logsLocationProvider,
            IFileSystem fileSystem)
        {
            _lorlemexHome = lorlemexHome;
            _systemParameters = systemParameters;
            _fileSystem = fileSystem;
            _setupLogPath = logsLocationProvider.GetSetupLogLocation();
        }

        public bool ShouldRunSetup()
        {
            if (!_fileSystem.File.Exists(_setupLogPath))
            {
                // With no setup log there is nothing to compare, so setup is not due.
                return false;
            }

            var lastSetupRunDateTime = ReadLastSetuplogWriteTime();

            var lastClientRunDateTime = ReadLastClientSetupRanDateTime2();
            // Equal times count as up to date. Both times are local wall-clock time, as the Clock is.
            if (lastClientRunDateTime.HasValue && lastClientRunDateTime >= lastSetupRunDateTime)
            {
                return false;
            }

            // Reached when no usable client time is stored or it is earlier than the log, e.g. log
            // written at 10:00 and client time 09:30.
            return true;
        }

        public void ExecuteSetupAndWaitForExit()
        {
            var setupFilePath = SetupExecutableFilePath();
            if (!_fileSystem.File.Exists(setupFilePath))
            {
                // A missing executable is skipped silently, so a later ShouldRunSetup call still
                // reports setup as due.
                return;
            }

            using var process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = setupFilePath,
                    Arguments = "/q",
                    UseShellExecute = true
                }
            };

            process.Start();
            // Waits on the calling thread; the exit code is not read.
            process.WaitForExit();
        }

        private string SetupExecutableFilePath()
        {
            // Path and file name are joined with no separator added. Checks run newest first and
            // the first true one wins, e.g. IsV18 and IsV16 both true gives v18setup.exe; none
            // true gives setup.exe.
            return _lorlemexHome.Path + (_systemParameters.IsV20() ? "v20setup.exe" :
                _systemParameters.IsV18() ? "v18setup.exe" :
                _systemParameters.IsV16() ? "v16setup.exe" :
                _systemParameters.IsV14() ? "v14setup.exe" :
                _systemParameters.IsV13() ? "v13setup.exe" :
                _systemParameters.IsV12() ? "v12setup.exe" :
                _systemParameters.IsV11() ? "v11setup.exe" :
                _systemParameters.IsV10() ? "v10setup.exe" :
                _systemParameters.IsV9() ? "axsetup.exe" :
                "setup.exe");
        }

        private DateTime ReadLastSetuplogWriteTime()
        {
            return _fileSystem.File.GetLastWriteTime(_setupLogPath);
        }

        private DateTime? ReadLastClientSetupRanDateTime2()
        {
            // Uses the 32-bit registry view, which on 64-bit Windows is the WOW64 redirected
            // location.
            using var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            using var axisKey = localMachine.OpenSubKey("Software\\AXIS Business Software");

            if (axisKey == null || axisKey.GetValue("Client") == null || axisKey.GetValueKind("Client") != RegistryValueKind.Binary)
            {
                return null;
            }

            var value = axisKey.GetValue("Client");
            if (!(value is byte[] bytes))
            {
                return null;
            }

            // Pinning fixes the array's address while PtrToStructure copies its bytes into a
            // Clock; finally frees the handle.
            var handle = System.Runtime.InteropServices.GCHandle.Alloc(bytes, System.Runtime.InteropServices.GCHandleType.Pinned);
            try
            {
                var rawClock = System.Runtime.InteropServices.Marshal.PtrToStructure<Clock>(handle.AddrOfPinnedObject());
                if (rawClock.IsZero())
                {
                    return null;
                }

                return (DateTime) rawClock;
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
