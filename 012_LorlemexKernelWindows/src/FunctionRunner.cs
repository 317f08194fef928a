using System;
using System.Abstractions;
using System.IO.Abstractions;
using System.Runtime.InteropServices;
using System.Text;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows.Libraries.Lxi;
using Lorlemex.Kernel.Windows.Sys;
using Lorlemex.Parameters;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Starts a package overlay program for a company and passes it a temporary file holding the
    /// session's system data.
    /// </summary>
    public class FunctionRunner : IFunctionRunner
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly IFileSystem _filesystem;
        private readonly ISelectedSalesLedgerProvider _selectedSalesLedgerProvider;
        private readonly ISelectedPurchaseLedgerProvider _selectedPurchaseLedgerProvider;
        private readonly ISystemDateProvider _systemDateProvider;
        private readonly IEnvironment _envrionment;
        private readonly IDiagnostics _diagnostics;

        public FunctionRunner(
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            IFileSystem fileSystem,
            ISelectedSalesLedgerProvider selectedSalesLedgerProvider,
            ISelectedPurchaseLedgerProvider selectedPurchaseLedgerProvider,
            ISystemDateProvider systemDateProvider,
            IEnvironment envrionment,
            IDiagnostics diagnostics)
        {
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _filesystem = fileSystem;
            _selectedSalesLedgerProvider = selectedSalesLedgerProvider;
            _selectedPurchaseLedgerProvider = selectedPurchaseLedgerProvider;
            _systemDateProvider = systemDateProvider;
            _envrionment = envrionment;
            _diagnostics = diagnostics;
        }

        public void SpawnFunction(Function function)
        {
            SpawnFunction(_companyContext.LoadedCompany, function);
        }

        public void SpawnFunction(Company company, Function function)
        {
            SpawnCallFunction(company, function, false);
        }

        public void CallFunction(Function function)
        {
            CallFunction(_companyContext.LoadedCompany, function);
        }

        public void CallFunction(Company company, Function function)
        {
            SpawnCallFunction(company, function, true);
        }

        /// <summary>
        /// True when an overlay image exists under either of the two names OverlayFilespec tries.
        /// </summary>
        public bool FunctionExists(Function function)
        {
            try
            {
                OverlayFilespec(function.Overlay, function.Package);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the system data to a new temp file, then starts the overlay; call waits for the
        /// process to exit while spawn returns straight away.
        /// </summary>
        private void SpawnCallFunction(Company company, Function function, bool call)
        {
            SystemData systemData;
            systemData = default;
            var pda = function.Pda;
            if (pda != null)
            {
                // Copying throws if the PDA array is longer than systemData.Pda; a shorter one
                // leaves the rest of the default zero bytes.
                pda.AsSpan().CopyTo(systemData.Pda);
            }

            systemData.SelectedSalesLedger = (byte)_selectedSalesLedgerProvider.SalesLedger;
            systemData.SelectedPurchaseLedger = (byte)_selectedPurchaseLedgerProvider.PurchaseLedger;
            systemData.SystemDate = new Date2(_systemDateProvider.SystemDate);
            systemData.SingleUserModeScratchDrive = MakeSuscdrv();

            // The temp file is never deleted here; the started program gets its path as the last
            // argument.
            var pdaFilespec = _filesystem.Path.GetTempFileName();
            using (var stream = _filesystem.File.OpenWrite(pdaFilespec))
            {
                var bytes = GetBytes(systemData);
                stream.Write(bytes, 0, bytes.Length);
            }

            var imageFilespec = OverlayFilespec(function.Overlay, function.Package);

            // The arguments are company id, entry point, quoted description, security status, an
            // optional S for single user, then the quoted data file path.
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(company.CompanyId + " ");
            stringBuilder.Append(function.EntryPoint.ToString() + " ");
            stringBuilder.Append("\"" + function.Description + "\" ");
            stringBuilder.Append(function.SecurityStatus + " ");
            if (function.SingleUser)
            {
                stringBuilder.Append("S ");
            }
            stringBuilder.Append("\"" + pdaFilespec + "\"");
            using (var process = _diagnostics.Process.Make())
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = imageFilespec;
                Console.WriteLine(stringBuilder.ToString().TrimEnd());
                process.StartInfo.Arguments = stringBuilder.ToString().TrimEnd();
                process.Start();
                if (call)
                {
                    process.WaitForExit();
                }
            }
        }

        /// <summary>
        /// Prefers the name with 6 before the overlay, then the one with 3, and throws if neither
        /// file exists; basePath must end in a separator.
        /// </summary>
        private string OverlayFilespec(string overlay, string package)
        {
            string basePath = _lorlemexHome.Path;
            var basePathCombined = $@"{basePath}{package}\overlays\{package}";

            // For example, package AB and overlay 01 give ...AB\overlays\AB601.exe.
            var overlaysFilespec = $@"{basePathCombined}6{overlay}.exe";
            if (_filesystem.File.Exists(overlaysFilespec))
            {
                return overlaysFilespec;
            }

            var overlays16BitFilespec = $@"{basePathCombined}3{overlay}.exe";

            if (_filesystem.File.Exists(overlays16BitFilespec))
            {
                return overlays16BitFilespec;
            }
            throw new Exception("Could not find path of " + package + " overlay " + overlay);
        }

        /// <summary>
        /// Uses AXISTEMP first, then the volume unless it is blank or a UNC path, then the temp
        /// path, and returns only the root, such as C:\.
        /// </summary>
        private string MakeSuscdrv()
        {
            string suscdrv = _envrionment.GetEnvironmentVariable("AXISTEMP");
            if (string.IsNullOrWhiteSpace(suscdrv))
            {
                suscdrv = Vol.GetVolume();
                if (string.IsNullOrWhiteSpace(suscdrv) || suscdrv.StartsWith(@"\\"))
                {
                    suscdrv = _filesystem.Path.GetTempPath();
                }
            }
            return _filesystem.Path.GetPathRoot(suscdrv);
        }

        private byte[] GetBytes<TPda>(TPda pda) where TPda : struct
        {
            int size = Marshal.SizeOf(pda);
            var arr = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(pda, ptr, true);
            Marshal.Copy(ptr, arr, 0, size);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }
    }
}
