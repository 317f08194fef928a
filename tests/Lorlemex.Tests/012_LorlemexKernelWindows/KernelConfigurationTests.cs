/*
 * Checks that the Windows kernel configuration takes its values from an axis.ini placed in a
 * temporary home folder, and how it decides whether this machine is the live system. Each test
 * gets its own folder, because xUnit builds a new class instance per test, and Dispose deletes
 * that folder with everything in it. MakeConfiguration joins the ini location provider, a
 * plain-text ini reader and the cached ini service over that folder. A test must therefore write
 * axis.ini before it builds the configuration.
 */
using IniParser.Model;
using Lorlemex.Kernel.Ini.Windows;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Config;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Kernel;
using Xunit;
using PackageType = Lorlemex.Parameters.Package.PackageType;

namespace Lorlemex.Tests.KernelWindows
{
    public class KernelConfigurationTests : IDisposable
    {
        private readonly string _dir = Directory.CreateTempSubdirectory("k12-ini").FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        private KernelConfigurationCached MakeConfiguration(FakeEnvironment environment)
        {
            var home = new LorlemexHome(_dir + "/");
            var locations = new AxisIniLocationProvider(new ParameterPathsProvider(home), home);
            var iniFile = new TextFileReaderWriter<IniData>(new System.IO.Abstractions.FileSystem(), new PlainTextIniSerializer());
            return new KernelConfigurationCached(new IniServiceCached(locations, iniFile, null), environment, new ServerContext(""));
        }

        [Fact]
        public void ReadsSettingsFromAxisIni_AndRecordsServerOnFirstLiveCheck()
        {
            File.WriteAllText(Path.Combine(_dir, "axis.ini"),
                "[Kernel]\nShare=LXSHARE\nExcludedPackage=PAY,XYZ,,HIR\nHandheldDebugging=y\nDisableDiskFairshare=y\n");
            var configuration = MakeConfiguration(new FakeEnvironment { MachineName = "HOST1" });

            Assert.Equal("LXSHARE", configuration.Share);
            Assert.Equal(new[] { PackageType.Payroll, PackageType.Hire }, configuration.ExcludedPackages.Select(p => p.Type));
            Assert.True(configuration.IsHandHeldDebugging);
            Assert.True(configuration.IsDisablingDiskFairshareAllowed);

            // No Server key is written, yet the machine counts as live. The second configuration
            // has no machine name, yet it reads HOST1 back as Server, so the first check wrote
            // this machine into axis.ini. These two asserts must stay in this order.
            Assert.True(configuration.IsLiveSystem);
            Assert.Equal("HOST1", MakeConfiguration(new FakeEnvironment()).Server);
        }

        /// <summary>
        /// The lower-case host1 still matches HOST1, so the comparison is expected to ignore case.
        /// </summary>
        [Theory]
        [InlineData("host1", true)]
        [InlineData("OTHER", false)]
        public void IsLiveSystem_ComparesConfiguredServerWithThisMachine(string configured, bool live)
        {
            File.WriteAllText(Path.Combine(_dir, "axis.ini"), "[Kernel]\nServer=" + configured + "\n");

            Assert.Equal(live, MakeConfiguration(new FakeEnvironment { MachineName = "HOST1" }).IsLiveSystem);
        }
    }
}
