/*
 * Checks that FunctionRunner starts the function's overlay image with a command line and a data
 * file, and waits for it to exit. It also checks how the runner decides whether an overlay image
 * exists. One fake object serves as the process factory, the process and the diagnostics. Overlay
 * images are empty files written under the AB\overlays folder of a temporary home.
 */
using System.Abstractions;
using System.Diagnostics;
using System.IO.Abstractions;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelWindows
{
    public class FunctionRunnerTests : IDisposable
    {
        /// <summary>
        /// The home path ends in "/", and the tests append backslash-separated paths to it.
        /// </summary>
        private readonly string _home = Directory.CreateTempSubdirectory("k12-home").FullName + "/";

        public void Dispose() => Directory.Delete(_home, true);

        /// <summary>
        /// Records whether Start and WaitForExit were called; finding processes by name always
        /// returns none.
        /// </summary>
        private sealed class FakeProcess : IProcess, IProcessFactory, IDiagnostics
        {
            public bool Started, Waited;
            public IProcessFactory Process => this;
            public IProcess Make() => this;
            public IEnumerable<IProcess> GetProcessesByName(string processName) => Array.Empty<IProcess>();
            public IProcessModule MainModule => null;
            public ProcessStartInfo StartInfo { get; set; } = new ProcessStartInfo();
            public bool Start() => Started = true;
            public bool WaitForInputIdle() => true;
            public void WaitForExit() => Waited = true;
            public void WaitForExit(int milliseconds) => Waited = true;
            public void Dispose() { }
        }

        private FunctionRunner MakeRunner(FakeProcess process)
        {
            // Sales ledger 4 and purchase ledger 5 are the values the data-file test looks for.
            var sales = new SelectedSalesLedgerProvider { SalesLedger = 4 };
            var purchase = new SelectedPurchaseLedgerProvider { PurchaseLedger = 5 };
            var date = new SystemDateProvider(null) { SystemDate = new DateTime(2024, 3, 31) };
            var company = new CompanyContext(new Company("C01"), null, null);
            return new FunctionRunner(new LorlemexHome(_home), company, new FileSystem(), sales, purchase, date, new FakeEnvironment(), process);
        }

        [Fact]
        public void CallFunction_StartsOverlayWithSystemDataFile_AndWaits()
        {
            File.WriteAllText(_home + "AB\\overlays\\AB601.exe", "");
            var process = new FakeProcess();
            var function = new FunctionBuilder().WithPda(new byte[] { 1, 2, 3 }).WithSingleUser(true).Build("01", "AB", 7, "Post invoices", 'Z');

            MakeRunner(process).CallFunction(function);

            Assert.True(process.Started && process.Waited);
            Assert.Equal(_home + "AB\\overlays\\AB601.exe", process.StartInfo.FileName);
            // Splitting on quotes gives "C01 7 ", "Post invoices", " Z S ", the data file path and
            // an empty string, so index 3 is the path.
            var dataFile = process.StartInfo.Arguments.Split('"')[3];
            Assert.Equal($"C01 7 \"Post invoices\" Z S \"{dataFile}\"", process.StartInfo.Arguments);
            var data = File.ReadAllBytes(dataFile);
            File.Delete(dataFile);
            // The data file is 11399 bytes long, starting with the PDA bytes and a zero.
            Assert.Equal(11399, data.Length);
            Assert.Equal(new byte[] { 1, 2, 3, 0 }, data[..4]);
            // The ledgers are written at offsets 1774 and 1775 (1554 + 220 and 1554 + 221).
            Assert.Equal(new byte[] { 4, 5 }, data[(1554 + 220)..(1554 + 222)]);
        }

        /// <summary>
        /// For this function, either AB601.exe or AB301.exe counts as its overlay image, but
        /// AB602.exe does not.
        /// </summary>
        [Theory]
        [InlineData("AB601.exe", true)]
        [InlineData("AB301.exe", true)]
        [InlineData("AB602.exe", false)]
        public void FunctionExists_LooksForEitherOverlayImage(string image, bool exists)
        {
            File.WriteAllText(_home + "AB\\overlays\\" + image, "");

            Assert.Equal(exists, MakeRunner(new FakeProcess()).FunctionExists(new Function("01", "AB", 7, "Post invoices", 'Z')));
        }
    }
}
