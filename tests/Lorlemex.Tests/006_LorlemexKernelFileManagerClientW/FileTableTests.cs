/*
 * Checks that initialising a file table a second time repairs the existing table rather than
 * replacing it. Scratch entries are cleared, drive references are reduced to their high bit, and
 * the standard slots are kept.
 */
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Parameters;
using Unity;
using Xunit;

namespace Lorlemex.Tests.FileManagerClientWindows;

public class FileTableTests : IDisposable
{
    /// <summary>
    /// Unique temporary home per test instance, ending in a directory separator; Dispose deletes it
    /// with everything in it.
    /// </summary>
    private readonly string _home = Path.Combine(Path.GetTempPath(), "ft-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

    public FileTableTests() => Directory.CreateDirectory(_home);

    public void Dispose() => Directory.Delete(_home, true);

    [Fact]
    public void Initialising_an_existing_file_table_zeroes_scratch_entries_and_drops_the_current_drive()
    {
        using var stack = new FileManagerStack(_home);
        var company = new Company(FileManagerStack.CompanyId);
        var path = stack.Container.Resolve<IFileTablePathResolver>().ResolveFileTablePath(company);
        var readerWriter = stack.Container.Resolve<IFileTableReaderWriter>();
        using (var table = readerWriter.ReadFileReadWrite(path))
        {
            // A scratch entry, marked 'S', which re-initialising must make inactive.
            table.SetEntry(10, new RawFileTableEntry { FileName = "scratch", FileType = "axd", FileTypeIndicator = 'S' });
            // Drive reference 0x83 has the high bit set, and after initialising only 0x80 remains.
            table.SetEntry(11, new RawFileTableEntry { FileName = "onc", FileType = "axd", FileTypeIndicator = 'W', DriveReference = 0x83 });
            // Drive reference 0x04 has no high bit and comes through unchanged.
            table.SetEntry(12, new RawFileTableEntry { FileName = "ond", FileType = "axd", FileTypeIndicator = 'W', DriveReference = 0x04 });
            readerWriter.WriteFile(table);
        }

        // Second initialisation, this time over the table that already exists on disk.
        stack.Container.Resolve<IFileTableInitialiser>().InitialiseFileTable(company);

        using var repaired = readerWriter.ReadFileReadOnly(path);
        Assert.False(repaired.GetEntry(10).IsActive);
        Assert.Equal(0x80, repaired.GetEntry(11).DriveReference);
        Assert.Equal(0x04, repaired.GetEntry(12).DriveReference);
        // Slot 239 still names the index file after the repair.
        Assert.Equal("axispsif", repaired.GetEntry(239).FileName);
    }
}
