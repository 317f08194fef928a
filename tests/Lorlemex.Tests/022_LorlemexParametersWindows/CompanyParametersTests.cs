/*
 * ParameterFiles builds raw parameter file images byte by byte. The system image is 1024 bytes
 * with a groups block at offset 512 of six-byte entries, three bytes of group then three of
 * company. The company image is 800 bytes with the package at 0, the name at 3 and the company id
 * at 240. The tests deserialize a company image directly, parse a groups block, and run
 * ParametersService over files written to a temporary home.
 */
using System.Text;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Lorlemex.Parameters.Windows;
using Xunit;

namespace Lorlemex.Tests.ParametersWindows
{
    /// <summary>
    /// Parameter files in the layouts 022 reads: the system parameters with their groups block, and
    /// a company's 800-byte SCA record.
    /// </summary>
    internal static class ParameterFiles
    {
        /// <summary>
        /// Entry i starts at 512 + i * 6, so the third entry fills bytes 524 to 529. Each part is
        /// padded to three characters, so an empty pair gives six spaces.
        /// </summary>
        public static byte[] System(params (string Group, string Company)[] entries)
        {
            var file = new byte[1024];
            for (var i = 0; i < entries.Length; i++)
            {
                Encoding.ASCII.GetBytes(entries[i].Group.PadRight(3)).CopyTo(file, 512 + i * 6);
                Encoding.ASCII.GetBytes(entries[i].Company.PadRight(3)).CopyTo(file, 512 + i * 6 + 3);
            }

            return file;
        }

        /// <summary>
        /// Strings are copied unpadded; every byte they don't cover stays zero.
        /// </summary>
        public static byte[] Company(string package, string companyId, string name)
        {
            var file = new byte[800];
            Encoding.ASCII.GetBytes(package).CopyTo(file, 0);
            Encoding.ASCII.GetBytes(name).CopyTo(file, 3);
            Encoding.ASCII.GetBytes(companyId).CopyTo(file, 240);
            return file;
        }

        /// <summary>
        /// The file path is the company's parameters directory, then the company id, then the
        /// company parameters extension.
        /// </summary>
        public static void Write(string home, string companyId, byte[] file) =>
            File.WriteAllBytes(new ParameterPathsProvider(new LorlemexHome(home)).ParametersDirectory(companyId) + companyId + ParametersService.CompanyParametersFileExtension, file);
    }

    public class CompanyParametersTests
    {
        [Fact]
        public void DeSerialize_CompanyParameterFile_GivesModelValues()
        {
            var file = ParameterFiles.Company("PAY", "CO1", "ACME LTD");
            // Features are one bit each from offset 175. Byte 175 + 1 with bit 1 set is feature 1
            // * 8 + 1 = 9.
            file[175 + 1] = 1 << 1;                      // feature 9
            Encoding.ASCII.GetBytes("DE").CopyTo(file, 222); // data protection drives
            file[226] = 0x24; file[227] = 0x03; file[228] = 0x31; // warranty start 2024-03-31
            file[230] = 2;                               // automatic checkpoints
            // The timed checkpoint interval is a two-byte value at 231 and reads back as 30.
            BitConverter.GetBytes((ushort)30).CopyTo(file, 231);
            file[303] = 0x12; file[304] = 0x34; file[305] = 0x56; // licence 123456 in BCD
            // The four BCD digits 38 and 01 read back as the decimal 3801.
            file[356] = 0x38; file[357] = 0x01;          // version 38.01
            file[364] = 5;                               // roll forward and roll back
            Encoding.ASCII.GetBytes("Payroll").CopyTo(file, 770);

            using var reader = new BinaryReader(new MemoryStream(file));
            var model = new CompanyParametersBinarySerializer().DeSerialize(reader);

            Assert.Equal("CO1", model.CompanyId);
            Assert.True(model.Package.IsPayroll);
            Assert.Equal("ACME LTD", model.Name);
            Assert.Equal("Payroll", model.PackageDescription);
            Assert.Equal(new[] { 9 }, model.Features.GetSetFeatures());
            Assert.Equal(('D', 'E'), (model.DataProtectionDrive1, model.DataProtectionDrive2));
            Assert.True(model.IsRollForwardDataProtection && model.IsRollBackwardDataProtection);
            Assert.True(model.IsAutomaticCheckpoints);
            Assert.False(model.IsMultipleCheckpoints);
            Assert.Equal((ushort)30, model.TimedCheckpointInterval);
            Assert.Equal(123456u, model.LicenseNumber);
            Assert.Equal(3801m, model.Version);
            Assert.Equal(new DateTime(2024, 3, 31), model.WarrantyStart);
            Assert.Null(model.Configured);
        }

        [Fact]
        public void ParseCompanyGroups_GroupsCompaniesInOrderUpToTheFirstBlankEntry()
        {
            // Only the block from offset 512 is passed. The blank fourth entry ends parsing, so
            // G03/CO4 is never read. G01 appears twice, so CO2 joins CO1 in the first group, and
            // groups keep the order they first appear in.
            var block = ParameterFiles.System(("G01", "CO1"), ("G02", "CO3"), ("G01", "CO2"), ("", ""), ("G03", "CO4")).AsSpan(512);

            var groups = new CompanyGroupParser().ParseCompanyGroups(block);

            Assert.Equal(new[] { "G01", "G02" }, groups.Select(g => g.GroupId));
            Assert.Equal(new[] { "CO1", "CO2" }, groups[0].Companies.Select(c => c.CompanyId));
        }

        [Fact]
        public void ReadAllCompanyParameters_ListsTheGroupsCompaniesThatHaveParameterFiles()
        {
            // Each test gets its own home with a trailing separator, and it is deleted in finally
            // even when an assertion fails.
            var home = Path.Combine(Path.GetTempPath(), "lorlemex-params-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home);
            try
            {
                // The groups put CO1 and CO2 under CO1 and CO3 under itself. Only CO1 and CO3 get
                // company files, so CO2 is left out of the result and reads as null.
                File.WriteAllBytes(home + ParametersService.SystemParametersFileName, ParameterFiles.System(("CO1", "CO1"), ("CO1", "CO2"), ("CO3", "CO3")));
                ParameterFiles.Write(home, "CO1", ParameterFiles.Company("S20", "CO1", "Main"));
                ParameterFiles.Write(home, "CO3", ParameterFiles.Company("PAY", "CO3", "Wages"));
                var fileSystem = new System.IO.Abstractions.FileSystem();
                var service = new ParametersService(new LorlemexHome(home), new ParameterPathsProvider(new LorlemexHome(home)),
                    new BinaryFileReaderWriter<SystemParametersModel>(fileSystem, new SystemParametersBinarySerializer(new SystemParametersConverter(new CompanyGroupParser()))),
                    new BinaryFileReaderWriter<CompanyParametersModel>(fileSystem, new CompanyParametersBinarySerializer()));

                var all = service.ReadAllCompanyParameters();

                Assert.Equal(new[] { "CO1", "CO3" }, all.Keys.Select(c => c.CompanyId));
                Assert.Equal("Wages", all[new Company("CO3")].Name);
                // The package text S20 on CO1's file comes back as Scheduler2020.
                Assert.Equal(Package.PackageType.Scheduler2020, all[new Company("CO1")].Package.Type);
                Assert.Null(service.ReadCompanyParameters(new Company("CO2")));
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ReadCompanyParameters_ReportsACopySystemFromTheCopyFeature(bool copyFeature)
        {
            var home = Path.Combine(Path.GetTempPath(), "lorlemex-params-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home);
            try
            {
                var file = ParameterFiles.Company("ACC", "CO1", "Main");
                // Byte 175 + 31 with bit 7 set is feature 31 * 8 + 7 = 255.
                file[175 + 31] = (byte)(copyFeature ? 1 << 7 : 0); // feature 255
                ParameterFiles.Write(home, "CO1", file);
                var fileSystem = new System.IO.Abstractions.FileSystem();
                var service = new ParametersService(new LorlemexHome(home), new ParameterPathsProvider(new LorlemexHome(home)),
                    new BinaryFileReaderWriter<SystemParametersModel>(fileSystem, new SystemParametersBinarySerializer(new SystemParametersConverter(new CompanyGroupParser()))),
                    new BinaryFileReaderWriter<CompanyParametersModel>(fileSystem, new CompanyParametersBinarySerializer()));

                Assert.Equal(copyFeature, service.ReadCompanyParameters(new Company("CO1")).Features.IsCopySystem());
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }
    }
}
