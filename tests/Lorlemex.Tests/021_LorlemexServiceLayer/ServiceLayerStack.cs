/*
 * Creates a fresh home directory and a FileManagerStack inside it. It then writes file table
 * entries for company ABC and registers the company context and a fixed security provider. Next it
 * runs the registrator's Use* calls on the file manager's container, and only then resolves the
 * factory and the record manager. Dispose releases the record manager, then the file manager, and
 * finally deletes the home directory.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.Tests.FileManagerClientWindows;
using Unity;

namespace Lorlemex.Tests.ServiceLayer;

/// <summary>
/// The service layer as the program joins it: the registrator's services in the file manager's
/// container (FileManagerStack, on the managed file manager), handed out by IServiceFactory, with
/// company ABC loaded and its file table holding the files the services use.
/// </summary>
internal sealed class ServiceLayerStack : IDisposable
{
    /// <summary>
    /// Group G1 holds only this one company and is also the only group in the context's group list.
    /// </summary>
    public static readonly Company Company = new(FileManagerStack.CompanyId);
    public static readonly CompanyGroup Group = new("G1", new[] { Company });

    private readonly FileManagerStack _fileManager;
    /// <summary>
    /// The path gets a new GUID on each construction and ends with a directory separator.
    /// </summary>
    private readonly string _home = Path.Combine(Path.GetTempPath(), "sl-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

    public IServiceFactory Factory { get; }
    public IRecordManager Records { get; }

    public ServiceLayerStack()
    {
        Directory.CreateDirectory(_home);
        _fileManager = new FileManagerStack(_home);
        var container = _fileManager.Container;
        // Slots are handed out in argument order from 10: saledesc 10, purchdsc 11, sadesc 12,
        // pgdesc 13, itemrec 14, itusrefx 15, events 16, eventidx 17, notes 18, notesidx 19,
        // aadrecs 20, aadindex 21, cusl2 22.
        AddFiles(container,
            ("saledesc", 64, null, 0), ("purchdsc", 64, null, 0), ("sadesc", 256, null, 0), ("pgdesc", 256, null, 0),
            ("itemrec", 512, "itusrefx", 23), ("events", 64, "eventidx", 25), ("notes", 1024, "notesidx", 24),
            ("aadrecs", 1024, "aadindex", 14), ("cusl2", 1024, null, 0));
        container.RegisterInstance(new CompanyContext(Company, Group, new List<CompanyGroup> { Group }));
        container.RegisterInstance<ISecurityStatusProvider>(new Security());
        new ServiceLayerContainerRegistrator(container)
            .UseServiceFactory().UsePsfService().UseDlfService().UseUserService().UseScaServices()
            .UseSldService().UsePldService().UseSadService().UsePgdService()
            .UseConService().UseEvtService().UseNtsService().UseCusService().UseAadService();
        Factory = container.Resolve<IServiceFactory>();
        Records = container.Resolve<IRecordManager>();
    }

    public static CompanyDataFile Data(string name) => new(Company.CompanyId, new DataFilename(name));
    public static CompanyIndexFile Index(string name) => new(Company.CompanyId, new IndexFilename(name));

    /// <summary>
    /// File table entries from slot 10 on: each data file of the given record length, and its index
    /// of the given key length where it has one.
    /// </summary>
    private static void AddFiles(IUnityContainer container, params (string Data, int RecordLength, string Index, byte KeyLength)[] files)
    {
        var readerWriter = container.Resolve<IFileTableReaderWriter>();
        // Opens the company's file table read-write at the path the resolver gives. The using
        // disposes it once all entries are written.
        using var table = readerWriter.ReadFileReadWrite(container.Resolve<IFileTablePathResolver>().ResolveFileTablePath(Company));
        var slot = 10;
        foreach (var file in files)
        {
            // The data file's slot is kept before the counter moves on, so the index entry that
            // follows can point back to it through Idfl.
            var dataSlot = slot;
            Set(readerWriter, table, slot++, new RawFileTableEntry
            {
                Description = file.Data, FileName = file.Data, FileType = "axd", FileTypeIndicator = 'T', FileFeature1 = 48, FileFeature2 = 48,
                Data = new Dat { Rps = (byte)(1024 / file.RecordLength), Mfs = 1000, Max = 1000 }
            });
            // A file with a null index takes one slot; a file with an index takes two consecutive
            // slots.
            if (file.Index != null)
                Set(readerWriter, table, slot++, new RawFileTableEntry
                {
                    Description = file.Index, FileName = file.Index, FileType = "axi", FileTypeIndicator = 'I', FileFeature1 = 48, FileFeature2 = 48,
                    Index = new Idx { Idfl = (byte)dataSlot, Kln = file.KeyLength, Jus = (byte)'L' }
                });
        }
    }

    private static void Set(IFileTableReaderWriter readerWriter, IFileTableFileReadWrite table, int slot, RawFileTableEntry entry)
    {
        // Changes the entry in the open table, then has the reader-writer write that one slot.
        table.SetEntry(slot, entry);
        readerWriter.WriteEntry(table, slot);
    }

    public void Dispose()
    {
        Records.Dispose();
        _fileManager.Dispose();
        Directory.Delete(_home, true);
    }

    private sealed class Security : ISecurityStatusProvider
    {
        public char SecurityStatus => 'S';
    }
}
