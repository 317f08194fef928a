/*
 * Deserializes hand-built system parameter images. NoGroups returns an empty list for any groups
 * block, so only the fixed fields are checked. A 1023-byte file is rejected with
 * InvalidDataException.
 */
using System.Text;
using Lorlemex.Parameters;
using Lorlemex.Parameters.Windows;
using Xunit;

namespace Lorlemex.Tests.ParametersWindows
{
    public class SystemParametersTests
    {
        private sealed class NoGroups : ICompanyGroupParser
        {
            public List<CompanyGroup> ParseCompanyGroups(Span<byte> groups) => new List<CompanyGroup>();
        }

        private static SystemParametersModel Read(byte[] file)
        {
            using var reader = new BinaryReader(new MemoryStream(file));
            return new SystemParametersBinarySerializer(new SystemParametersConverter(new NoGroups())).DeSerialize(reader);
        }

        [Fact]
        public void DeSerialize_SystemParametersFile_GivesModelValues()
        {
            var file = new byte[1024];
            // Bytes 6 to 105 and 126 to 225 are space-filled. With the name written at 6, the
            // model still gives six name-and-address lines and six note lines.
            Array.Fill(file, (byte)' ', 6, 100);
            Array.Fill(file, (byte)' ', 126, 100);
            Encoding.ASCII.GetBytes("K12345").CopyTo(file, 0);
            Encoding.ASCII.GetBytes("ACME LTD").CopyTo(file, 6);
            file[407] = 0b0000_0001;          // ODBC SQL
            // The BCD bytes 0x05 and 0x20 give the digits 0520, so the licence number is 520.
            file[408] = 0x05; file[409] = 0x20; // version 5.20 in BCD
            // The session limit is a two-byte value at 413 and reads back as 25.
            BitConverter.GetBytes((ushort)25).CopyTo(file, 413);
            file[415] = 1 << 4;               // software assurance

            var model = Read(file);

            Assert.Equal("K12345", model.KernelLicenceNumber);
            Assert.Equal("ACME LTD", model.NameAndAddress[0]);
            Assert.Equal(6, model.NameAndAddress.Count);
            Assert.Equal(6, model.Notes.Count);
            Assert.Equal((ushort)25, model.SessionLimit);
            Assert.Equal(520u, model.LicenseNumber);
            Assert.True(model.IsOdbcSql);
            Assert.False(model.IsOdbcCsv);
            Assert.True(model.IsSoftwareAssurance);
        }

        [Fact]
        public void DeSerialize_FileOfWrongSize_Throws()
        {
            Assert.Throws<InvalidDataException>(() => Read(new byte[1023]));
        }
    }
}
