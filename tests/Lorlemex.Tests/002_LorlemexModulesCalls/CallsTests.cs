/*
 * Tests the calls module against records and queries built in memory. CallServiceTests writes a
 * call, its ledger name, customer, contact, events and a note into the ServiceLayerStack's indexed
 * files, registers the module's types into the stack's container, and reads the call back with
 * typed events. EventFactoryTests feeds EventFactory event records and a fixed notes source.
 * CallLookupServiceTests compiles the lookup queries with SqlKata's SQL Server compiler and checks
 * that user input appears only in the bindings.
 */
using System.Text;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Modules.Calls.Factories;
using Lorlemex.Modules.Calls.Models;
using Lorlemex.Modules.Calls.Services;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Concrete.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Lorlemex.Tests.ServiceLayer;
using Prism.Unity;
using SqlKata.Compilers;
using Unity;
using Xunit;
using static Lorlemex.Tests.ServiceLayer.ServiceLayerStack;
using CallsModule = Lorlemex.Modules.Calls.Module;
using CallStatus = Lorlemex.Modules.Calls.Models.CallStatus;
using StoredCallStatus = Lorlemex.ServiceLayer.Services.Concrete.Accounts.CallStatus;

namespace Lorlemex.Tests.Calls;

public class CallServiceTests : IDisposable
{
    private readonly ServiceLayerStack _stack = new();

    public void Dispose() => _stack.Dispose();

    /// <summary>
    /// Adds a record under an index key, then unlocks it by the record number the add reported,
    /// leaving it free for the module's later reads.
    /// </summary>
    private void Add<T, K>(string file, string index, K key, T record) where T : struct where K : struct
    {
        Assert.True(_stack.Records.AddKeyRecord(Data(file), Index(index), key, record, out var rrn));
        _stack.Records.Unlock(Data(file), rrn);
    }

    /// <summary>
    /// The key and the record carry the same call reference, time and type. Uid links the event to
    /// notes whose reference equals it, and the duration of 90 is read back as an information
    /// event's Duration.
    /// </summary>
    private void AddEvent(string call, DateTime at, EventType type, uint uid)
    {
        var key = new EvtKey1Builder().CallReference(call).DateTime(at).Type(type).MakeKey();
        Add("events", "eventidx", key, new TXAC_EVT0Model(0, default)
        {
            Cref = call, Type = (byte)type, Dat = new Date2(at), Tim = new Time(at), Oper = "JOE", Uid = uid, U_info_Dur = 90
        }.UnderlyingRecord);
    }

    [Fact]
    public void A_call_is_read_with_its_customer_contact_and_typed_events()
    {
        // A completed call (record 0), then the call read (record 1): on customer 3015 of sales ledger 2 (contact 7),
        // in progress, high priority, customer services.
        Add("itemrec", "itusrefx", new TXAC_CON_KEY2(StoredCallStatus.Completed, "C100", 0), new TXAC_CON0Model(0, default) { Cref = "C100", Stat = 1 }.UnderlyingRecord);
        // Stat 3, Prior 100 and Ctyp 2 are what the assertions below expect as in progress, high
        // priority and customer services. Con 7 matches the contact key added below.
        Add("itemrec", "itusrefx", new TXAC_CON_KEY2(StoredCallStatus.InProgress, "C123", 1), new TXAC_CON0Model(0, default)
        {
            Ref = "2/3015", Cref = "C123", Subj = "Printer jams", Resp = "JOE", Stat = 3, Prior = 100, Ctyp = 2, Con = 7
        }.UnderlyingRecord);
        // Record 1 of saledesc names cusl2 as ledger 2's file, and that is where the customer
        // record is written next.
        Assert.True(_stack.Records.WriteRecord(Data("saledesc"), 1, ref new TXAC_SLD0Model(1, default) { Nam = "cusl2", Des = "Ledger 2" }.UnderlyingRecord));
        var customer = new TXAC_CUS1Model(15, default);
        // The name is space-padded to 40 ASCII bytes, which is why the assertion trims it.
        Encoding.ASCII.GetBytes("Acme Printing".PadRight(40)).CopyTo(customer.Namaa);
        Assert.True(_stack.Records.WriteRecord(Data("cusl2"), 15, ref customer.UnderlyingRecord));
        Add("aadrecs", "aadindex", new TXAC_AAD_KEY1("2/3015", 7), new TXAC_AAD1Model(0, default)
        {
            Fornm = "Ann", Surnm = "Smith", Email = "ann@example.com", Telno = "0123"
        }.UnderlyingRecord);
        AddEvent("C123", new DateTime(2026, 3, 1, 10, 0, 0), EventType.Creation, 5);
        AddEvent("C123", new DateTime(2026, 3, 1, 11, 0, 0), EventType.Information, 7);
        // Reference 7 equals the information event's Uid, and count 1 makes this its first note
        // line, which gives the Notes value asserted below.
        Add("notes", "notesidx", new NtsKey6Builder().Type("EVT").Reference(7).Count(1).MakeKey(), Note("Paper tray replaced"));

        var container = _stack.Factory.MakeService<IUnityContainer>();
        // The module registers its types into the stack's own container, so the call service reads
        // the files written above.
        new CallsModule(container, null, null).RegisterTypes(new UnityContainerExtension(container));
        var call = container.Resolve<ICallService>().Read("C123");

        Assert.Equal(("C123", "Printer jams", "JOE"), (call.Reference, call.Subject, call.Responsibility));
        Assert.Equal((CallStatus.InProgress, CallPriority.High, CallType.CustomerServices), (call.Status, call.Priority, call.Type));
        Assert.Equal("Acme Printing", call.Customer.Name.TrimEnd());
        Assert.Equal(("Ann Smith", "ann@example.com"), (call.Contact.Name, call.Contact.Email));
        // Assert.Collection also checks count and order: the creation event comes first, then the
        // information event with its note text and its duration of 90.
        Assert.Collection(call.Events,
            e => Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), Assert.IsType<CreationEvent>(e).CreatedDateTime),
            e => Assert.Equal(("Paper tray replaced", 90u), (Assert.IsType<InformationEvent>(e).Notes, ((InformationEvent)e).Duration)));
        // An unknown call reference gives null rather than an exception.
        Assert.Null(container.Resolve<ICallService>().Read("C999"));
    }

    /// <summary>
    /// The text is padded with spaces to the full Text length before copying. A longer text would
    /// not fit the array, and CopyTo would throw.
    /// </summary>
    internal static TXAC_NTS0 Note(string text)
    {
        var note = new TXAC_NTS0Model(0, default);
        Encoding.ASCII.GetBytes(text.PadRight(note.Text.Length)).CopyTo(note.Text);
        return note.UnderlyingRecord;
    }
}

public class EventFactoryTests
{
    private sealed class Notes : INtsService
    {
        /// <summary>
        /// Uid 7 returns one note split mid-word over two lines. The expected text shows that the
        /// lines are trimmed of padding and joined with nothing between them. Any other Uid yields
        /// an empty string.
        /// </summary>
        public IEnumerable<TXAC_NTS0Model> ReadEventNotes(uint uid) =>
            uid == 7 ? new[] { Line("Customer rang, the paper tray is jam"), Line("med again.") } : Array.Empty<TXAC_NTS0Model>();

        private static TXAC_NTS0Model Line(string text) => new(0, CallServiceTests.Note(text));
    }

    [Theory]
    [InlineData(7u, "Customer rang, the paper tray is jammed again.")]
    [InlineData(8u, "")]
    public void An_information_event_gets_its_notes_lines_joined(uint uid, string notes)
    {
        var model = new TXAC_EVT0Model(0, default) { Cref = "C123", Type = (byte)EventType.Information, Uid = uid, U_info_Ometh = 2 };

        var evt = Assert.IsType<InformationEvent>(new EventFactory(new Notes()).Make(model));

        Assert.Equal((notes, (byte)2), (evt.Notes, evt.ContactMethod));
    }

    [Theory]
    [InlineData((byte)EventType.Completion, typeof(CompletionEvent))]
    [InlineData((byte)0, null)]
    public void Each_stored_kind_gives_its_event_and_an_unknown_kind_none(byte type, Type expected) =>
        Assert.Equal(expected, new EventFactory(new Notes()).Make(new TXAC_EVT0Model(0, default) { Type = type })?.GetType());
}

public class CallLookupServiceTests
{
    private static readonly SqlServerCompiler Compiler = new();

    [Fact]
    public void The_open_calls_of_a_user_are_queried_with_the_user_as_a_parameter()
    {
        // The quote and comment marker in the user name appear only in the bindings, followed by
        // the three status values, which are bound as parameters too.
        var sql = Compiler.Compile(CallLookupService.ResponsibilityQuery("JOE'; --"));

        Assert.Equal("SELECT [con].[cref] AS [cref] FROM [acccon00] AS [con] WHERE [con].[resp] = @p0 AND ([con].[stat] = @p1 OR [con].[stat] = @p2 OR [con].[stat] = @p3)", sql.Sql);
        Assert.Equal(new object[] { "JOE'; --", 2, 3, 0 }, sql.Bindings);
    }

    [Fact]
    public void The_open_calls_whose_subject_holds_a_text_are_queried_with_the_text_as_a_parameter()
    {
        // The search text is lowercased and wrapped in % signs for the LIKE against the lowercased
        // subject.
        var sql = Compiler.Compile(CallLookupService.SearchQuery("Bluebird"));

        Assert.Equal("SELECT [con].[cref] AS [cref] FROM [acccon00] AS [con] WHERE LOWER([con].[subj]) like @p0 AND ([con].[stat] = @p1 OR [con].[stat] = @p2 OR [con].[stat] = @p3)", sql.Sql);
        Assert.Equal(new object[] { "%bluebird%", 2, 3, 0 }, sql.Bindings);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("  ")]
    public async Task A_blank_user_or_search_text_is_refused_before_any_connection(string blank)
    {
        // Null dependencies are enough here, because the blank check throws ArgumentNullException
        // for null, empty and whitespace input before either dependency is used.
        var lookup = new CallLookupService(null, null);

        await Assert.ThrowsAsync<ArgumentNullException>(() => lookup.CallReferencesForResponsibilityAsync(blank));
        await Assert.ThrowsAsync<ArgumentNullException>(() => lookup.CallReferencesSearch(blank));
    }
}
