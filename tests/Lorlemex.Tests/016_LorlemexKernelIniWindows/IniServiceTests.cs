/*
 * Writes one ini value through the cached or uncached service, at root or company level. It then
 * reads the value back through a separate uncached service over the same directory. This shows the
 * value reached the file and that the file's other section survived the write. Each test instance
 * gets its own temporary directory, which Dispose deletes with its contents.
 */
using IniParser.Model;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Ini.Windows;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelIniWindows
{
    public class IniServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test case, so every case gets a fresh, unique
        /// directory.
        /// </summary>
        private readonly string _dir = Directory.CreateTempSubdirectory("lic-ini").FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Places the root file (axis.ini) and each group file (axis + group + .ini, e.g.
        /// axisA01.ini) directly in the test directory.
        /// </summary>
        private sealed class Locations : IAxisIniLocationProvider
        {
            private readonly string _dir;
            public Locations(string dir) => _dir = dir;
            public string AxisIniLocation => Path.Combine(_dir, "axis.ini");
            public string AxisIniLocationGroup(string group) => Path.Combine(_dir, GroupIniFileName(group));
            public string AxisEncryptedIniLocation => Path.Combine(_dir, "axis.xmi");
            public string GroupIniFileName(string group) => "axis" + group + ".ini";
            public string GroupIniDirectory(string group) => _dir;
        }

        private readonly TextFileReaderWriter<IniData> _iniFile = new TextFileReaderWriter<IniData>(new System.IO.Abstractions.FileSystem(), new PlainTextIniSerializer());

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, null)]
        [InlineData(true, "A01")]
        public void SetIniString_NewServiceReadsValueBackFromFile(bool cached, string company)
        {
            var locations = new Locations(_dir);
            // Both files are seeded with an unrelated [other] section before the write. The final
            // assertion reads x back from the root file to confirm the write kept it.
            File.WriteAllText(locations.AxisIniLocation, "[other]\nx=1\n");
            File.WriteAllText(locations.AxisIniLocationGroup("A01"), "[other]\nx=1\n");
            var key = new IniSectionKeyDefaultValue("kernel", "server", "DEFAULT");
            IIniService writer = cached ? new IniServiceCached(locations, _iniFile, null) : new IniService(locations, _iniFile, null);

            if (company == null) writer.SetRootIniString(key, "SRV1");
            else writer.SetCompanyIniString(new Company(company), key, "SRV1");

            // A new uncached reader has no memory of the write, so the value it returns can only
            // come from the file.
            var reader = new IniService(locations, _iniFile, null);
            Assert.Equal("SRV1", company == null ? reader.GetRootIniString(key) : reader.GetCompanyIniString(new Company(company), key));
            Assert.Equal("1", reader.GetRootIniString(new IniSectionKeyDefaultValue("other", "x", "DEFAULT")));
        }
    }
}
