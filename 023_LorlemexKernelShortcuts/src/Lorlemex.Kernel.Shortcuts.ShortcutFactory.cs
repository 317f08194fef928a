using System;
using System.IO;
using System.Runtime.InteropServices;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Shortcuts.Exceptions;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Shortcuts
{ 
    /// <seealso cref="Lorlemex.Kernel.Shortcuts.IShortcutFactory" />
    public class ShortcutFactory : IShortcutFactory
    {
        private readonly CompanyContext _companyContext;
        private readonly SystemParametersModel _systemParameters;
        private readonly ServerContext _serverContext;
        private readonly IKernelConfigurationCached _kernelConfigurationCached;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutFactory"/> class.
        /// </summary>
        /// <param name="systemParameters">The system parameters.</param>
        /// <param name="companyContext">The company context.</param>
        /// <param name="serverContext">The server context.</param>
        /// <param name="kernelConfigurationCached">The kernel configuration cached.</param>
        public ShortcutFactory(SystemParametersModel systemParameters, CompanyContext companyContext, ServerContext serverContext, IKernelConfigurationCached kernelConfigurationCached)
        {
            _systemParameters = systemParameters;
            _companyContext = companyContext;
            _serverContext = serverContext;
            _kernelConfigurationCached = kernelConfigurationCached;
        }

        /// <summary>
        /// Makes a shortcut model.
        /// </summary>
        /// <typeparam name="TPda">The type of the pda.</typeparam>
        /// <param name="packageId">The package identifier.</param>
        /// <param name="shortcutType">Type of the shortcut.</param>
        /// <param name="program">The program.</param>
        /// <param name="entryPoint">The entry point.</param>
        /// <param name="securityStatus">The security status.</param>
        /// <param name="title">The title.</param>
        /// <param name="pda">The PDA structure.</param>
        /// <returns>The shortcut</returns>
        public ShortcutModel MakeShortcut<TPda>(Package packageId, ShortcutType shortcutType, string program,
            ushort entryPoint, char securityStatus, string title, TPda? pda) where TPda : struct
        {
            // Always 1024 bytes, matching the record's parameter block. When pda is null the block
            // stays all zero.
            var pdaBytes = new byte[1024];

            if (pda != null)
            {
                // Marshal.SizeOf is the size of the marshalled layout, not the managed one. A
                // struct of exactly 1024 bytes is allowed.
                int sizeOfPda = Marshal.SizeOf(pda.Value);
                if (sizeOfPda > pdaBytes.Length)
                    throw new Exception($"Pda {typeof(TPda)} greater than {pdaBytes.Length} bytes!");

                IntPtr pointer = Marshal.AllocHGlobal(sizeOfPda);
                // fDeleteOld is false, because the freshly allocated memory holds no earlier
                // structure to destroy.
                Marshal.StructureToPtr(pda.Value, pointer, false);
                Marshal.Copy(pointer, pdaBytes, 0, sizeOfPda);
                // The memory is freed only on the success path. An exception in StructureToPtr or
                // Copy skips this step.
                Marshal.FreeHGlobal(pointer);
            }

            return MakeShortcut(packageId, shortcutType, program, entryPoint, securityStatus, title, pdaBytes);
        }

        /// <summary>
        /// Makes a shortcut model.
        /// </summary>
        /// <param name="packageId">The package identifier.</param>
        /// <param name="shortcutType">Type of the shortcut.</param>
        /// <param name="program">The program.</param>
        /// <param name="entryPoint">The entry point.</param>
        /// <param name="securityStatus">The security status.</param>
        /// <param name="title">The title.</param>
        /// <returns>The shortcut</returns>
        public ShortcutModel MakeShortcut(Package packageId, ShortcutType shortcutType, string program,
            ushort entryPoint, char securityStatus, string title) =>
            MakeShortcut(packageId, shortcutType, program, entryPoint, securityStatus, title, (byte[])null);

        private ShortcutModel MakeShortcut(Package packageId, ShortcutType shortcutType, string program,
            ushort entryPoint, char securityStatus, string title, byte[] pda)
        {
            #region Load share

            // Both the share and the home folder are required. A missing value throws rather than
            // writing a shortcut that cannot be resolved.
            if (string.IsNullOrEmpty(_kernelConfigurationCached.Share))
                throw new CouldNotDetermineShareNameException("Unable to determine share name");

            #endregion

            #region Load home directory

            string home = _kernelConfigurationCached.Home;

            if (string.IsNullOrEmpty(home))
                throw new CouldNotDetermineHomeLocationException("Unable to determine home location");

            // A trailing backslash is always present, so "C:\App" becomes "C:\App\" before the
            // length check.
            if (!home.EndsWith("\\"))
                home += "\\";

            // The 260-byte home field needs room for the terminator, so at most 259 characters
            // fit. A path that long or longer is stored as empty rather than cut short.
            if (home.Length >= Shortcut.HomeLength)
                home = string.Empty;
                
            #endregion

            // The label text ends with character 0x1A. Version 2 identifies this record layout.
            var shortcut = new ShortcutModel
            {
                FileLabel = "AXIS Lorlemex Shortcut File\u001A",
                FileVersion = 2,
                Type = shortcutType,
                Server = _serverContext.IsLocal ? Environment.MachineName : _serverContext.Server,
                CompanyId = new Company(_companyContext.LoadedCompany.CompanyId),
                Program = program,
                PackageId = packageId,
                EntryPoint = entryPoint,
                Title = title,
                SecurityStatus = securityStatus,
                Share = _kernelConfigurationCached.Share,
                LicenseNumber = _systemParameters.KernelLicenceNumber,
                Home = home
            };

            // Null only arrives through the overload without a parameter block, and then Pda keeps
            // its zeroed default.
            if (pda != null)
                pda.AsSpan().CopyTo(shortcut.Pda);
            return shortcut;
        }
    }
}
