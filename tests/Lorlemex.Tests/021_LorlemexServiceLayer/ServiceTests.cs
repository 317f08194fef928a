/*
 * Tests the service layer's record services against a fresh ServiceLayerStack per test. Each test
 * first seeds files with raw records, by relative record number through Write or through an index
 * with Add. It then gets a service from the stack's factory and asserts what that service reads,
 * lists or writes back. The last three classes need no stack: they check the field layout of
 * single entity structs, covering bit flags, justification and array bounds.
 */
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Keys.Kernel;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Concrete.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Xunit;
using static Lorlemex.Tests.ServiceLayer.ServiceLayerStack;

namespace Lorlemex.Tests.ServiceLayer;

/// <summary>
/// xUnit builds a new instance for each test, so every test gets its own stack, and Dispose tears
/// that stack down afterwards.
/// </summary>
public class ServiceTests : IDisposable
{
    private readonly ServiceLayerStack _stack = new();

    public void Dispose() => _stack.Dispose();

    /// <summary>
    /// Views the struct's own storage as one span of bytes. Writing through the span changes the
    /// record that was passed by ref, which AddEmail and the control-area test rely on.
    /// </summary>
    private static Span<byte> Bytes<T>(ref T record) where T : struct => MemoryMarshal.AsBytes(MemoryMarshal.CreateSpan(ref record, 1));

    /// <summary>
    /// The record arrives by value, so the ref passed to WriteRecord points at this local copy, not
    /// at the caller's variable.
    /// </summary>
    private void Write<T>(string file, uint rrn, T record) where T : struct =>
        Assert.True(_stack.Records.WriteRecord(Data(file), rrn, ref record));

    private void Add<T, K>(string file, string index, K key, T record) where T : struct where K : struct
    {
        // AddKeyRecord stores the record and its key under the named index and returns the record
        // number it chose.
        Assert.True(_stack.Records.AddKeyRecord(Data(file), Index(index), key, record, out var rrn));
        // The returned record number is unlocked straight away, so the record is released before
        // the service under test reads it.
        _stack.Records.Unlock(Data(file), rrn);
    }

    [Fact]
    public void Dlf_reads_generation_increments_the_checkpoint_and_marks_the_system_bad()
    {
        var dlf0 = new TXK_DLF0();
        // The test expects ReadCurrentGeneration to return 123 from the bytes 0x01 0x23, so the
        // generation is read as two decimal digits per byte.
        new byte[] { 0, 0, 0x01, 0x23 }.CopyTo(dlf0.Curgen);
        Write("datalbl ", 0, dlf0);
        Write("datalbl ", 4, new TXK_DLF4Model(4, default) { Checkpointno = 41, Sif = 1 }.UnderlyingRecord);

        using var dlf = _stack.Factory.MakeService<IDlfService>();
        Assert.Equal(123u, dlf.ReadCurrentGeneration(Company));
        Assert.False(dlf.IsUninitialisedSystem(Company));
        // The checkpoint starts at 41, so the increment yields 42. The read on the next line
        // confirms that the new value was stored and not just returned.
        Assert.Equal(42u, dlf.IncrementCheckpointNumber(Company));
        Assert.Equal(42u, dlf.ReadCheckpointNumber(Company));
        Assert.False(dlf.IsCorrupt(Company));

        dlf.SetBad(Company, 1, 2, "JOE", "POSTING", 'S', 3, 4, "disk error");

        // SetBad turns IsCorrupt from false to true. The failure user id goes to the DLF0 record
        // and the error text goes to the DLF4 record.
        Assert.True(dlf.IsCorrupt(Company));
        Assert.Equal("JOE", dlf.ReadDlf0(Company).Failure_userid);
        Assert.Equal("disk error", dlf.ReadDlf4(Company).Eds);
    }

    [Fact]
    public void User_service_sets_a_sessions_company_zeroes_a_session_and_lists_failed_sessions()
    {
        // Session 1 starts with no company and session 2 starts with ABC. The next calls change
        // both of these, and session 3 belongs to a different company.
        foreach (var (session, company) in new[] { (0u, "ABC"), (1u, ""), (2u, "ABC"), (3u, "XYZ") })
            Write("axisusrs", session, new TXK_USER0Model(session, default) { Userid = "U" + session, Cid = company }.UnderlyingRecord);

        using var users = _stack.Factory.MakeService<IUserService>();
        users.SetCompany(1, "ABC");
        users.Zero(2);

        Assert.Equal("", users.Read(2).Userid);
        // Only sessions 0 and 1 end up holding ABC. Session 2 was cleared by Zero, so it no longer
        // appears, which Read(2) also shows by returning an empty user id.
        Assert.Equal(new uint[] { 0, 1 }, users.ReadFailedSessions(4, Group).Select(s => s.RandomRecordNumber));
    }

    [Fact]
    public void Psf_creates_and_reads_users_windows_links_and_email_addresses()
    {
        using var psf = _stack.Factory.MakeService<IPsfService>();
        // The password file starts empty, so this is false until CreateUser runs.
        Assert.False(psf.ContainsRecords());

        psf.CreateUser("joe", "secret", "grp", "Joe Bloggs", "g1");
        psf.CreateWindowsUserId("joe", "secret", "g1", @"DOMAIN\joe");
        // The e-mail record is added through raw files rather than through the service. AddEmail
        // builds it in the inverted form the service reads.
        AddEmail("JOE", "G1", "joe@example.com");

        Assert.True(psf.ContainsRecords(Company));
        Assert.Equal("Joe Bloggs", psf.ReadUser("JOE", "G1").Desc);
        Assert.Equal(new[] { "JOE" }, psf.ReadUsers().Select(u => u.Userid));
        Assert.Equal(@"DOMAIN\joe", psf.ReadUserWindowsUsername("JOE", "G1").Winuserid);
        Assert.Equal("joe@example.com", psf.ReadUserEmailAddress("JOE", "G1").Email);
        // Looking up an unknown user returns null and does not throw.
        Assert.Null(psf.ReadUser("ANN", "G1"));
    }

    /// <summary>
    /// An e-mail record (short code 012) as the password file stores it: record and key bit-inverted.
    /// </summary>
    private void AddEmail(string userId, string gid, string email)
    {
        var record = new TXK_PSF_EMAILModel(0, default) { Id = userId, Sht = "012", Gid = gid, Email = email }.UnderlyingRecord;
        Memory.Invert(Bytes(ref record));
        var key = new TXK_PSF_KEY_US();
        // Filling the whole key with 0x20 first means any byte that no field writes to stays 0x20.
        Bytes(ref key).Fill(0x20);
        Text.ToKey(userId, key.Id, 'L', 0x20);
        Text.ToKey("012", key.Sht, 'L', 0);
        Text.ToKey(gid, key.Gid, 'L', 0);
        // Each key field is inverted after it has been filled, so its padding bytes are inverted
        // along with the text.
        Memory.Invert(key.Id);
        Memory.Invert(key.Sht);
        Memory.Invert(key.Gid);
        Add("axispsdf", "axispsif", key, record);
    }

    [Fact]
    public void Sca_services_build_the_control_areas_from_data_label_records_and_write_them_back()
    {
        for (uint rrn = 1; rrn <= 12; rrn++)
        {
            var label = new TXK_DLFX();
            // Each label record is filled with its own number, so any byte in a control area shows
            // which record it was copied from.
            Bytes(ref label).Fill((byte)rrn);
            Write("datalbl ", rrn, label);
        }

        using (var kernel = _stack.Factory.MakeService<IKernelScaService>())
        {
            var sca = kernel.ReadLock(Company);
            var bytes = Bytes(ref sca.UnderlyingRecord).ToArray();
            // Each expected value is the number of the label record that byte came from. A 0 marks
            // an offset not taken from records 1 to 12.
            Assert.Equal(new byte[] { 0, 1, 1, 2, 2, 0, 2, 2, 2, 2, 3, 3, 4, 0 },
                new[] { 32, 33, 160, 161, 174, 175, 207, 209, 395, 505, 506, 633, 699, 700 }.Select(i => bytes[i]));

            // A byte is changed and written back through the kernel service. The accounts read
            // below then finds 0x55 at the same offset 33, which proves the write reached the
            // shared data.
            Bytes(ref sca.UnderlyingRecord)[33] = 0x55;
            kernel.WriteUnlock(Company, sca);
        }

        using var accounts = _stack.Factory.MakeService<IAccountsScaService>();
        var accountsSca = accounts.Read(Company);
        var all = Bytes(ref accountsSca.UnderlyingRecord).ToArray();
        Assert.Equal(1824, all.Length);
        // The accounts area is 1824 bytes long. Its offsets 800 to 927 come from record 5, and its
        // last bytes come from record 12.
        Assert.Equal(new byte[] { 0x55, 1, 5, 5, 12, 12 }, new[] { 33, 34, 800, 927, 1696, 1823 }.Select(i => all[i]));
    }

    [Fact]
    public void Ledger_and_group_services_list_the_records_whose_description_is_set()
    {
        // Record 1 has an empty description, so each listing below should return only records 0
        // and 2.
        foreach (var (rrn, des) in new[] { (0u, "First"), (1u, ""), (2u, "Third") })
        {
            Write("saledesc", rrn, new TXAC_SLD0Model(rrn, default) { Nam = "cusl" + rrn, Des = des }.UnderlyingRecord);
            Write("purchdsc", rrn, new TXAC_PLD0Model(rrn, default) { Des = des }.UnderlyingRecord);
            Write("sadesc", rrn, new TXAC_SAD0Model(rrn, default) { Des = des }.UnderlyingRecord);
            Write("pgdesc", rrn, new TXAC_PGD0Model(rrn, default) { Des = des }.UnderlyingRecord);
        }

        var expected = new uint[] { 0, 2 };
        using (var sld = _stack.Factory.MakeService<ISldService>())
        {
            Assert.Equal(expected, sld.ReadAll().Select(r => r.RandomRecordNumber));
            // The ledger record keeps its name alongside the description, so record 2 reads back
            // as cusl2.
            Assert.Equal("cusl2", sld.Read(2).Nam);
        }
        using (var pld = _stack.Factory.MakeService<IPldService>())
            Assert.Equal(expected, pld.ReadAll(Company).Select(r => r.RandomRecordNumber));
        Assert.Equal(new[] { "First", "Third" }, _stack.Factory.MakeService<ISadService>().ReadAll().Select(r => r.Des));
        Assert.Equal(expected, _stack.Factory.MakeService<IPgdService>().ReadAll(Company).Select(r => r.RandomRecordNumber));
    }

    [Fact]
    public void Con_service_finds_a_call_by_reference_under_any_status()
    {
        // The two calls are keyed under different statuses. The service still finds C123, which is
        // stored under Callback, by its reference alone.
        Add("itemrec", "itusrefx", new TXAC_CON_KEY2(CallStatus.Completed, "C100", 0), new TXAC_CON0Model(0, default) { Ref = "C100", Oper = "ANN" }.UnderlyingRecord);
        Add("itemrec", "itusrefx", new TXAC_CON_KEY2(CallStatus.Callback, "C123", 1), new TXAC_CON0Model(0, default) { Ref = "C123", Oper = "JOE" }.UnderlyingRecord);

        using var con = _stack.Factory.MakeService<IConService>();
        Assert.Equal("JOE", con.Read("C123").Oper);
        // A reference that has no record gives null.
        Assert.Null(con.Read("C124"));
    }

    [Fact]
    public void Evt_service_reads_a_calls_events_in_date_order()
    {
        // Events are inserted out of time order, and one of them belongs to another call. For C123
        // the creation at 10 precedes the escalation at 11, so the result follows key time and not
        // insertion order.
        foreach (var (call, at, type) in new[] { ("C123", 11, EventType.Escalation), ("C124", 9, EventType.Creation), ("C123", 10, EventType.Creation) })
        {
            var time = new DateTime(2026, 3, 1, at, 0, 0);
            var key = new EvtKey1Builder().CallReference(call).DateTime(time).Type(type).MakeKey();
            Add("events", "eventidx", key, new TXAC_EVT0Model(0, default) { Cref = call, Type = (byte)type, Tim = new Time(time) }.UnderlyingRecord);
        }

        using var evt = _stack.Factory.MakeService<IEvtService>();
        Assert.Equal(new[] { (byte)EventType.Creation, (byte)EventType.Escalation }, evt.Read("C123").Select(e => e.Type));
    }

    [Fact]
    public void Nts_service_reads_every_note_line_of_an_event()
    {
        // Note lines for event 7 are interleaved with a line for event 8. Only 7's two lines
        // should return, in line order.
        foreach (var (uid, line) in new[] { (7u, (byte)1), (8u, (byte)1), (7u, (byte)2) })
        {
            var key = new NtsKey6Builder().Type("EVT").Reference(uid).Count(line).MakeKey();
            var note = new TXAC_NTS0Model(0, default) { Ntskey = $"EVT{uid}/{line}" }.UnderlyingRecord;
            Add("notes", "notesidx", key, note);
        }

        Assert.Equal(new[] { "EVT7/1", "EVT7/2" }, _stack.Factory.MakeService<INtsService>().ReadEventNotes(7).Select(n => n.Ntskey));
    }

    [Fact]
    public void Cus_service_reads_a_customer_from_its_ledgers_file()
    {
        Write("saledesc", 1, new TXAC_SLD0Model(1, default) { Nam = "cusl2", Des = "Ledger 2" }.UnderlyingRecord);
        Write("cusl2", 15, new TXAC_CUS1Model(15, default) { Snm = "ACME" }.UnderlyingRecord);

        // The test puts ledger file cusl2 at sales-description record 1 and the customer at record
        // 15 of that file. It expects the reference "2/3015" to resolve to that customer.
        var customer = _stack.Factory.MakeService<ICusService>().Read("2/3015");

        Assert.Equal(15u, customer.RandomRecordNumber);
        Assert.Equal("ACME", customer.Snm);
    }

    [Fact]
    public void Aad_service_reads_a_contact_by_customer_reference_and_number()
    {
        Add("aadrecs", "aadindex", new TXAC_AAD_KEY1("CUST1", 7), new TXAC_AAD1Model(0, default) { Surnm = "Smith" }.UnderlyingRecord);

        var aad = _stack.Factory.MakeService<IAadService>();
        Assert.Equal("Smith", aad.Read("CUST1", 7).Surnm);
        // The customer matches but the number 8 does not, so no contact is found.
        Assert.Null(aad.Read("CUST1", 8));
    }
}

public class EntityFlagTests
{
    [Fact]
    public void A_flag_set_on_an_entity_reads_back_and_leaves_the_other_bits()
    {
        var evt = new TXAC_EVT0 { Fb1_1 = true };
        var sca = new TXAC_SCA0 { Flg31_3 = true };

        // Each pair also reads the neighbouring bit, which shows that setting one flag leaves the
        // adjacent bit clear.
        Assert.Equal((true, false), (evt.Fb1_1, evt.Fb1_0));
        Assert.Equal((true, false), (sca.Flg31_3, sca.Flg31_2));
        evt.Fb1_1 = false;
        Assert.False(evt.Fb1_1);
    }
}

public class DayEndModelTests
{
    [Fact]
    public void Dr_narration_code_is_stored_left_justified_like_the_cr_code()
    {
        var day = new TXAC_DAY99Model(1, default) { Drf = "AB", Orf = "AB" };

        // Both codes are given the same text, so equal underlying bytes show that Drf is padded
        // the same way as Orf.
        Assert.Equal(day.UnderlyingRecord.Orf.ToArray(), day.UnderlyingRecord.Drf.ToArray());
        Assert.Equal("AB", day.Drf);
    }
}

public class TaskRecordTests
{
    [Fact]
    public void Filling_every_pred_entry_leaves_the_field_that_follows_its_slot()
    {
        // Call and Atyp are set before Pred is filled. If filling Pred wrote past its slot, the
        // check below would see one of these values changed.
        var tsm = new TXAC_TSM0 { Call = 7 };
        var tsk = new TXAC_TSK0 { Atyp = 3 };

        tsm.Pred.Fill(uint.MaxValue);
        tsk.Pred.Fill(uint.MaxValue);

        Assert.Equal((7u, (byte)3), (tsm.Call, tsk.Atyp));
    }
}
