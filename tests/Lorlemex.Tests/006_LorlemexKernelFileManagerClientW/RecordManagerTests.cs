/*
 * Exercises IRecordManager over a FileManagerStack rooted in a fresh temporary folder: adding
 * keyed records, reading by exact key and by key prefix forwards and backwards, updating,
 * deleting, and the flush, detach, close and dispose behaviour of the open files. Records are
 * 128-byte blittable structs whose first 26 bytes hold the key, so the Key handed to the index is
 * also the start of the record. The first test opens a second stack on the same folder to show
 * that what the first one wrote persists. The last test writes its own data and index entries into
 * the company file table and expects duplicate keys to be accepted there.
 */
using Xunit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Parameters;
using Lorlemex.Kernel.FileManager.Client.Windows;
using Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper;
using Unity;

namespace Lorlemex.Tests.FileManagerClientWindows;

public class RecordManagerTests : IDisposable
{
    /// <summary>
    /// Only the first byte is declared; the layout's Size reserves all 26, and Of and ToString
    /// reach them through a pointer to that byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 26)]
    private struct Key
    {
        private byte _first;

        public static unsafe Key Of(string text)
        {
            var key = new Key();
            var span = new Span<byte>(Unsafe.AsPointer(ref key), 26);
            // Filling with spaces first pads a short key to 26 bytes: "K-ALPHA" is 7 characters
            // followed by 19 spaces; GetBytes throws if the text needs more than 26 bytes.
            span.Fill((byte)' ');
            Encoding.ASCII.GetBytes(text, span);
            return key;
        }

        /// <summary>
        /// TrimEnd strips the space padding, so a key round-trips to the text given to Of.
        /// </summary>
        public override unsafe string ToString() =>
            Encoding.ASCII.GetString(new Span<byte>(Unsafe.AsPointer(ref this), 26)).TrimEnd();
    }

    /// <summary>
    /// 128 bytes, as the file table's records per sector (8) make them: the key, then a text field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    private struct Rec
    {
        public Key Key;
        /// <summary>
        /// The text starts at offset 26, straight after the key, and 26 + 102 = 128 fills the
        /// struct.
        /// </summary>
        private byte _text;

        public static unsafe Rec Of(string key, string text)
        {
            // The text bytes not written stay zero from the new struct, which is why Text trims
            // '\0' rather than spaces.
            var rec = new Rec { Key = Key.Of(key) };
            Encoding.ASCII.GetBytes(text, new Span<byte>(Unsafe.AsPointer(ref rec._text), 102));
            return rec;
        }

        public unsafe string Text =>
            Encoding.ASCII.GetString(new Span<byte>(Unsafe.AsPointer(ref _text), 102)).TrimEnd('\0');
    }

    private readonly string _home = Path.Combine(Path.GetTempPath(), "fm-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

    /// <summary>
    /// Each test instance gets its own folder, deleted recursively in Dispose.
    /// </summary>
    public RecordManagerTests() => Directory.CreateDirectory(_home);

    public void Dispose() => Directory.Delete(_home, true);

    private static uint Add(IRecordManager records, string key, string text)
    {
        // The same key goes in twice, once as the index key and once inside the record; rrn
        // receives the record number the data file assigned.
        Assert.True(records.AddKeyRecord(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of(key), Rec.Of(key, text), out var rrn));
        // The record is unlocked at once; AddDup in the last test leaves this step out.
        records.Unlock(FileManagerStack.DataFile, rrn);
        return rrn;
    }

    [Fact]
    public void Records_added_with_keys_are_read_by_key_and_in_key_order_updated_and_deleted()
    {
        // Declared outside the first using block so the second stack can check the record number
        // it finds by key.
        uint bravo;
        using (var stack = new FileManagerStack(_home))
        using (var records = stack.Container.Resolve<IRecordManager>())
        {
            // Added out of key order so the ordered reads below show that ordering comes from the
            // index, not from insertion.
            Add(records, "K-CHARLIE", "third");
            Add(records, "K-ALPHA", "first");
            bravo = Add(records, "K-BRAVO", "second");

            // ReadLock reads the record locked, and WriteUnlockRecord then writes the new text to
            // the same record number.
            Assert.Equal("second", records.ReadLock<Rec>(FileManagerStack.DataFile, bravo).Record.Text);
            var updated = Rec.Of("K-BRAVO", "second, updated");
            Assert.True(records.WriteUnlockRecord(FileManagerStack.DataFile, bravo, ref updated));
        }

        // A new file manager finds on disk what the first one wrote.
        using (var stack = new FileManagerStack(_home))
        using (var records = stack.Container.Resolve<IRecordManager>())
        {
            // Read by exact key on the reopened stack must give both the original record number
            // and the updated text.
            var byKey = records.ReadKeyRecord<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-BRAVO"));
            Assert.Equal(bravo, byKey.RandomRecordNumber);
            Assert.Equal("second, updated", byKey.Record.Text);

            // A compare length of 2 covers just "K-", so all three keys match and come back in key
            // order ALPHA, BRAVO, CHARLIE.
            var inOrder = records.ReadKeyRecordSequential<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-"), 2);
            Assert.Equal(new[] { "first", "second, updated", "third" }, inOrder.Select(r => r.Record.Text));

            var key = Key.Of("K-BRAVO");
            unsafe
            {
                // Deletion goes through the index wrapper with a raw pointer to the local key;
                // note the argument order here is index file first, then data file, then the
                // record number.
                Assert.True(stack.Context.IndexfileWrapper.DeleteKeyRecord(FileManagerStack.IndexFile, FileManagerStack.DataFile, (nint)Unsafe.AsPointer(ref key), bravo));
            }
            Assert.Null(records.ReadKeyRecord<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-BRAVO")));
            // The data record still reads by number afterwards, but its text comes back empty.
            Assert.Equal("", records.Read<Rec>(FileManagerStack.DataFile, bravo).Record.Text);
        }
    }

    [Fact]
    public void A_record_that_cannot_be_read_is_not_left_locked()
    {
        using var stack = new FileManagerStack(_home);
        // Record 0 of the freshly created data file was never written.
        using var records = stack.Container.Resolve<IRecordManager>();

        // Record 0 of the new file was never written, so its read fails.
        Assert.Null(records.ReadLock<Rec>(FileManagerStack.DataFile, 0));

        // The stand-in answers NO_UNLOCK for a record that holds no lock.
        Assert.False(records.Unlock(FileManagerStack.DataFile, 0));
    }

    [Fact]
    public void A_duplicate_key_is_refused_where_the_index_forbids_duplicates()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");

        // A second add of the same key throws rather than returning false.
        Assert.Throws<DuplicateKeyException>(() =>
            records.AddKeyRecord(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-ALPHA"), Rec.Of("K-ALPHA", "again"), out _));

        // The refused add leaves only the first record behind.
        var all = records.ReadKeyRecordSequential<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-"), 2);
        Assert.Equal(new[] { "first" }, all.Select(r => r.Record.Text));
    }

    [Fact]
    public void Key_reads_find_the_next_key_at_or_after_and_walk_backwards_before_the_key()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-CHARLIE", "third");
        Add(records, "K-ALPHA", "first");
        Add(records, "K-BRAVO", "second");

        // "K-B" compared over 3 characters positions at the first key at or after it, K-BRAVO.
        Assert.Equal("second", records.ReadKeyRecordSequentialFirst<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-B"), 3).Record.Text);
        // Positioning again at the key just found finds that key, not the one after it.
        Assert.Equal("second", records.ReadKeyRecordSequentialFirst<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-BRAVO"), 7)?.Record.Text);
        // No key sorts at or after "K-D", since K-CHARLIE comes before it, so the read returns
        // null.
        Assert.Null(records.ReadKeyRecordSequentialFirst<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-D"), 3));

        // K-ZZZ sorts after every key, so the first backwards step finds K-CHARLIE.
        var key = Key.Of("K-ZZZ");
        var walked = new List<string>();
        // key is overwritten by ref with each key found, so the next call steps to the one before
        // it; the loop ends when null comes back.
        while (records.ReadKeyRecordSequentialBackwards<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, ref key) is { } found)
        {
            Assert.Equal(found.Record.Key.ToString(), key.ToString());
            walked.Add(found.Record.Text);
        }
        Assert.Equal(new[] { "third", "second", "first" }, walked);
    }

    [Fact]
    public void A_compare_length_of_0_matches_the_whole_key()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");
        Add(records, "K-BRAVO", "second");

        // With length 0 the whole 26-byte key is compared, so K-ALPHA matches only itself.
        Assert.Equal(new[] { "first" }, records.ReadKeyRecordSequential<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-ALPHA"), 0).Select(r => r.Record.Text));
        // "K-B" padded with spaces equals no stored key, and a whole-key compare finds nothing at
        // or after it.
        Assert.Null(records.ReadKeyRecordSequentialFirst<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-B"), 0));
    }

    [Fact]
    public void Disposing_a_record_manager_twice_leaves_files_another_one_uses_open()
    {
        using var stack = new FileManagerStack(_home);
        using var user = stack.Container.Resolve<IRecordManager>();
        var rrn = Add(user, "K-ALPHA", "first");
        // A second manager from the same container reads the record the first one added.
        var other = stack.Container.Resolve<IRecordManager>();
        Assert.NotNull(other.Read<Rec>(FileManagerStack.DataFile, rrn));

        // Disposing twice must not close the files the first manager still reads from below.
        other.Dispose();
        other.Dispose();

        Assert.Equal("first", user.Read<Rec>(FileManagerStack.DataFile, rrn).Record.Text);
    }

    [Fact]
    public void Flushing_all_files_leaves_nothing_dirty()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");
        // The add alone leaves the context dirty.
        Assert.True(stack.Context.IsDirty());

        // The handler is given null as its command.
        new FlushAllFilesCommandHandler(stack.Context).Handle(null);

        Assert.False(stack.Context.IsDirty());
    }

    [Fact]
    public void Flushing_all_files_leaves_an_index_flagged_disk_full_dirty()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");
        var ipb = stack.Context.OpenFileManager.GetIpb(FileManagerStack.IndexFile);
        // Sets the DiskFull bit in the index block's status byte through a GetIpb and UpdateIpb
        // round trip.
        ipb.ip.p.sts |= (byte)IPBFlags.DiskFull;
        stack.Context.OpenFileManager.UpdateIpb(FileManagerStack.IndexFile, ipb);

        new FlushAllFilesCommandHandler(stack.Context).Handle(null);

        Assert.True(stack.Context.IsDirty());
        // Both the context and the flagged index block stay dirty after the flush.
        Assert.True(stack.Context.OpenFileManager.GetIpb(FileManagerStack.IndexFile).IsDirty);
    }

    [Fact]
    public void Files_detached_and_attached_again_keep_their_records()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");

        // Detaching and then attaching every file must keep the index usable for a read by key.
        stack.Context.OpenFileManager.DetachAll();
        stack.Context.OpenFileManager.AttachAll();

        Assert.Equal("first", records.ReadKeyRecord<Rec, Key>(FileManagerStack.DataFile, FileManagerStack.IndexFile, Key.Of("K-ALPHA")).Record.Text);
    }

    [Fact]
    public void Closing_all_files_closes_them_at_the_file_manager()
    {
        using var stack = new FileManagerStack(_home);
        using var records = stack.Container.Resolve<IRecordManager>();
        Add(records, "K-ALPHA", "first");
        // Control blocks are captured before CloseAll so they can be handed to the file manager
        // afterwards.
        var dpb = stack.Context.OpenFileManager.GetDpb(FileManagerStack.DataFile);
        var ipb = stack.Context.OpenFileManager.GetIpb(FileManagerStack.IndexFile);

        stack.Context.OpenFileManager.CloseAll();

        var fileManager = stack.Container.Resolve<IFileManagerDll>();
        // FLSH on a closed file answers NOT_OPEN, showing the close reached the file manager
        // itself.
        Assert.Equal(ErrorCodes.NOT_OPEN, fileManager.Func(Funcs.FLSH, ref dpb, null));
        Assert.Equal(ErrorCodes.NOT_OPEN, fileManager.Func(Funcs.FLSH, ref ipb, null));
    }

    [Fact]
    public void Duplicate_keys_where_allowed_are_read_in_record_order_both_ways()
    {
        // A separate data and index pair under their own names, entered into the file table below.
        var dataFile = new CompanyDataFile(FileManagerStack.CompanyId, new DataFilename("dupdat"));
        var indexFile = new CompanyIndexFile(FileManagerStack.CompanyId, new IndexFilename("dupidx"));
        using var stack = new FileManagerStack(_home);
        var path = stack.Container.Resolve<IFileTablePathResolver>().ResolveFileTablePath(new Company(FileManagerStack.CompanyId));
        var readerWriter = stack.Container.Resolve<IFileTableReaderWriter>();
        using (var table = readerWriter.ReadFileReadWrite(path))
        {
            // Entry 20 is the data file, with 8 records per sector.
            table.SetEntry(20, new RawFileTableEntry { FileName = "dupdat", FileType = "axd", FileTypeIndicator = 'T', Data = new Dat { Rps = 8 } });
            // Entry 21 is the index, tied to data entry 20 by Idf, with a key length of 26 to
            // match Key.
            table.SetEntry(21, new RawFileTableEntry { FileName = "dupidx", FileType = "axi", FileTypeIndicator = 'I', DriveReference = 0x80, Index = new Idx { Idf = 20, Kln = 26 } });
            // The table is written and disposed before any record manager is resolved.
            readerWriter.WriteFile(table);
        }
        using var records = stack.Container.Resolve<IRecordManager>();
        // Unlike Add, AddDup leaves the added record locked.
        uint AddDup(string key, string text)
        {
            Assert.True(records.AddKeyRecord(dataFile, indexFile, Key.Of(key), Rec.Of(key, text), out var rrn));
            return rrn;
        }
        AddDup("K-B", "b");
        AddDup("K-A", "a1");
        AddDup("K-A", "a2");

        // A read by exact key on a duplicated key returns the first one added, a1.
        Assert.Equal("a1", records.ReadKeyRecord<Rec, Key>(dataFile, indexFile, Key.Of("K-A")).Record.Text);
        // Forward reads give the duplicates in the order they were added.
        Assert.Equal(new[] { "a1", "a2" }, records.ReadKeyRecordSequential<Rec, Key>(dataFile, indexFile, Key.Of("K-A"), 3).Select(r => r.Record.Text));
        var key = Key.Of("K-Z");
        var walked = new List<string>();
        while (records.ReadKeyRecordSequentialBackwards<Rec, Key>(dataFile, indexFile, ref key) is { } found)
            walked.Add(found.Record.Text);
        // Walking backwards reverses that order, so the later duplicate a2 comes before a1.
        Assert.Equal(new[] { "b", "a2", "a1" }, walked);
    }
}
