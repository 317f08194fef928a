using IniParser.Model;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Ini.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelIniWindows
{
    public class IniServiceTests : IDisposable
    {
        private readonly string _dir = Directory.CreateTempSubdirectory("lic-ini").FullName;

        public void Dispose() => Directory.Delete(_dir, true);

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

        /// <summary>Plain file reader/writer over the part's serializer (012's TextFileReaderWriter does not build yet).</summary>
        private sealed class IniFile : ITextFileReaderWriter<IniData>
        {
            private readonly PlainTextIniSerializer _serializer = new PlainTextIniSerializer();
            public bool Exists(string filePath) => File.Exists(filePath);
            public IniData Read(string filePath) { using var r = new StreamReader(filePath); return _serializer.DeSerialize(r); }
            public void ReadWrite(string filePath, Action<IniData> predicate) { var d = Read(filePath); predicate(d); Create(filePath, d); }
            public void Create(string filePath, IniData defaultData) { using var w = new StreamWriter(filePath); _serializer.Serialize(w, defaultData); }
        }

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, null)]
        [InlineData(true, "A01")]
        public void SetIniString_NewServiceReadsValueBackFromFile(bool cached, string company)
        {
            var locations = new Locations(_dir);
            File.WriteAllText(locations.AxisIniLocation, "[other]\nx=1\n");
            File.WriteAllText(locations.AxisIniLocationGroup("A01"), "[other]\nx=1\n");
            var key = new IniSectionKeyDefaultValue("kernel", "server", "DEFAULT");
            IIniService writer = cached ? new IniServiceCached(locations, new IniFile(), null) : new IniService(locations, new IniFile(), null);

            if (company == null) writer.SetRootIniString(key, "SRV1");
            else writer.SetCompanyIniString(new Company(company), key, "SRV1");

            var reader = new IniService(locations, new IniFile(), null);
            Assert.Equal("SRV1", company == null ? reader.GetRootIniString(key) : reader.GetCompanyIniString(new Company(company), key));
            Assert.Equal("1", reader.GetRootIniString(new IniSectionKeyDefaultValue("other", "x", "DEFAULT")));
        }
    }
}
