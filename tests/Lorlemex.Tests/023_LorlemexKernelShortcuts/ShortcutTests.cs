/*
 * Makes a customer shortcut through ShortcutFactory, serializes it to memory and reads it back.
 * The factory takes the licence from the system parameters, the company from the context, the
 * server from the server context, and the share and home from the Config stub. The test checks
 * that the record is 2048 bytes and that every field and the PDA survive the round trip.
 */
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelShortcuts
{
    public class ShortcutTests
    {
        /// <summary>
        /// Only Share and Home are set for this test; IsLiveSystem is fixed at true.
        /// </summary>
        private sealed class Config : IKernelConfigurationCached
        {
            public string Server { get; set; }
            public string Share { get; set; }
            public string Home { get; set; }
            public string OdbcServer { get; set; }
            public string OdbcPort { get; set; }
            public string OdbcUsername { get; set; }
            public string OdbcPassword { get; set; }
            public string FileStoreServer { get; set; }
            public bool IsLiveSystem => true;
            public bool IsHandHeldDebugging { get; set; }
            public bool IsDisablingDiskFairshareAllowed { get; set; }
            public string GetOdbcRealTimeStatus(Company company) => null;
            public List<Package> ExcludedPackages => new List<Package>();
        }

        /// <summary>
        /// With sequential layout and pack 1, the struct is just its int, so the account fills the
        /// first four PDA bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct EntryPoint11 { public int Account; }

        [Fact]
        public void MakeShortcut_WrittenAndReadBack_KeepsItsFields()
        {
            var factory = new ShortcutFactory(
                new SystemParametersModel(new List<string>(), new List<string>(), 0) { KernelLicenceNumber = "K12345" },
                new CompanyContext(new Company("A01"), null, null),
                new ServerContext("SRV1"),
                new Config { Share = "LORSHARE", Home = @"C:\LORLEMEX" });
            var serializer = new ShortcutBinaryDataSerializer();
            var stream = new MemoryStream();

            var made = factory.MakeShortcut(new Package("ACC"), ShortcutType.Customer, "ACCO211D", 11, 'U', "Customer X", (EntryPoint11?)new EntryPoint11 { Account = 4711 });
            serializer.Serialize(new BinaryWriter(stream), made);
            // The stream is rewound so DeSerialize starts at the first written byte.
            stream.Position = 0;
            var read = serializer.DeSerialize(new BinaryReader(stream));

            Assert.Equal(2048, stream.Length);
            Assert.Equal(ShortcutType.Customer, read.Type);
            Assert.Equal("SRV1", read.Server);
            Assert.Equal(new Company("A01"), read.CompanyId);
            Assert.Equal("ACCO211D", read.Program);
            Assert.Equal(new Package("ACC"), read.PackageId);
            Assert.Equal((ushort)11, read.EntryPoint);
            Assert.Equal("Customer X", read.Title);
            Assert.Equal('U', read.SecurityStatus);
            Assert.Equal("LORSHARE", read.Share);
            Assert.Equal("K12345", read.LicenseNumber);
            Assert.Equal(@"C:\LORLEMEX\", read.Home);
            // The first four PDA bytes read as an int give back the account 4711.
            Assert.Equal(4711, BitConverter.ToInt32(read.Pda.Slice(0, 4)));
        }
    }
}
