/*
 * Tests the Windows kernel providers, each given small local replacements for what it reads from
 * the system: screen metrics through IUser32, feature descriptions from a file in a temporary
 * home, the programmer flag from PROGINIT, and the search for the home folder. MarkerFileSystem
 * answers IFileSystem through DispatchProxy with only the file existence check and the host's path
 * helpers, so the home search sees exactly the marker files listed for each row. The environment
 * and the entry assembly's location are fixed values per test.
 */
using System.IO.Abstractions;
using System.Reflection;
using System.Text;
using ElsaTix.PInvoke.Windows.User32;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Kernel.Windows.Services;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelWindows
{
    /// <summary>
    /// Returns null for any variable not in Variables; user, domain and machine names are fixed,
    /// though the machine name can be set.
    /// </summary>
    internal sealed class FakeEnvironment : System.Abstractions.IEnvironment
    {
        public readonly Dictionary<string, string> Variables = new();
        public string UserDomainName => "DOMAIN";
        public string UserName => "user";
        public string MachineName { get; set; } = "HOST1";
        public string GetEnvironmentVariable(string variable) => Variables.TryGetValue(variable, out var v) ? v : null;
    }

    public class ProviderTests
    {
        private sealed class FakeUser32 : IUser32
        {
            /// <summary>
            /// 1920 for the screen width metric and 1080 for any other, which the test reads back
            /// as the height.
            /// </summary>
            public int GetSystemMetrics(SystemMetric metric) => metric == SystemMetric.SM_CXSCREEN ? 1920 : 1080;
            public int RegisterWindowMessage(string message) => 0;
        }

        private sealed class EntryAssembly : Assembly
        {
            private readonly string _location;
            public EntryAssembly(string location) => _location = location;
            /// <summary>
            /// Location is the only member replaced; GetEntryAssembly below returns this object.
            /// </summary>
            public override string Location => _location;
        }

        private sealed class FakeReflection : System.Abstractions.IReflection, System.Abstractions.IAssemblyStatic
        {
            private readonly Assembly _entry;
            public FakeReflection(string location) => _entry = new EntryAssembly(location);
            /// <summary>
            /// The instance serves as its own IAssemblyStatic.
            /// </summary>
            public System.Abstractions.IAssemblyStatic Assembly => this;
            public Assembly GetEntryAssembly() => _entry;
        }

        /// <summary>A file system in which only the given files exist; paths work as on the host.</summary>
        public class MarkerFileSystem : DispatchProxy
        {
            private HashSet<string> _files;
            private IFile _file;

            public static IFileSystem Holding(params string[] files)
            {
                // Two proxies of the same class: the file system proxy keeps the file proxy for
                // its File property, and only the file proxy holds the set of existing files.
                var fileSystem = Create<IFileSystem, MarkerFileSystem>();
                var file = Create<IFile, MarkerFileSystem>();
                ((MarkerFileSystem)(object)fileSystem)._file = file;
                ((MarkerFileSystem)(object)file)._files = new HashSet<string>(files);
                return fileSystem;
            }

            /// <summary>
            /// Exists compares whole strings case-sensitively, so the service must build each
            /// marker path exactly as the row gives it; any other member throws
            /// NotSupportedException.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
            {
                "get_File" => _file,
                "get_Path" => new FileSystem().Path,
                "Exists" => _files.Contains((string)args[0]),
                _ => throw new NotSupportedException(method.Name),
            };
        }

        [Fact]
        public void SystemMetricsProvider_ReadsPrimaryMonitorSize()
        {
            var provider = new SystemMetricsProvider(new FakeUser32());

            Assert.Equal((1920, 1080), (provider.PrimaryMonitorWidth, provider.PrimaryMonitorHeight));
        }

        [Fact]
        public void FeatureDescriptionsService_ReadsHireDescriptionsFromHireFile()
        {
            var home = Directory.CreateTempSubdirectory("axf-").FullName + Path.DirectorySeparatorChar;
            try
            {
                var axf = home + @"HIR\HIR.axf";
                Directory.CreateDirectory(Path.GetDirectoryName(axf));
                // 384 KB of zero bytes with the text at offset 0.
                var records = new byte[1024 * 384];
                Encoding.ASCII.GetBytes("Hire contracts").CopyTo(records, 0);
                File.WriteAllBytes(axf, records);
                var service = new FeatureDescriptionsService(new FileSystem(), new LorlemexHome(home));

                var descriptions = service.ReadFeatureDescriptions(Package.PackageType.Hire);

                // The bytes after the text are zero, yet the expected description is the text
                // padded with spaces to 50 characters.
                Assert.Equal("Hire contracts".PadRight(50), descriptions[0]);
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("  ", false)]
        [InlineData("1", true)]
        public void IsProgrammerProvider_FollowsProginit(string proginit, bool expected)
        {
            var environment = new FakeEnvironment();
            // Storing null reads the same as leaving the variable unset.
            environment.Variables["PROGINIT"] = proginit;

            Assert.Equal(expected, new IsProgrammerProvider(environment).IsProgrammer);
        }

        [Theory]
        [InlineData("/AxisLorlemex\\axis.axk", null, null, "/AxisLorlemex\\")]   // beside the entry assembly's volume
        [InlineData("C:\\AxisLorlemex\\axis.axk", "1", "C:", "C:\\AxisLorlemex\\")] // programmer: PROGDRV
        [InlineData("C:\\AxisLorlemex\\axis.axk", null, "C:", null)]             // not a programmer: no fallback
        [InlineData("C:\\AxisLorlemex\\axis.axk", "1", "C:\\", null)]            // PROGDRV must be a bare drive
        public void LorlemexHomeService_FindsFolderHoldingMarker(string marker, string proginit, string progdrv, string expected)
        {
            var environment = new FakeEnvironment();
            environment.Variables["PROGINIT"] = proginit;
            environment.Variables["PROGDRV"] = progdrv;
            var fileSystem = MarkerFileSystem.Holding(marker);
            // The entry assembly sits at /opt/lx/Lorlemex.dll, which is why the first row finds
            // its marker under the root volume.
            var service = new LorlemexHomeService(environment, new FakeReflection("/opt/lx/Lorlemex.dll"), fileSystem, new IsProgrammerProvider(environment));

            if (expected == null)
            {
                // ThrowsAny accepts any exception type when no folder is found.
                Assert.ThrowsAny<Exception>(() => service.GetLorlemexHome());
            }
            else
            {
                Assert.Equal(expected, service.GetLorlemexHome());
            }
        }
    }
}
