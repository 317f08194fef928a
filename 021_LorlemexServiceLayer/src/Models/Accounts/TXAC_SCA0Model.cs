/*
 * Wraps one TXAC_SCA0 account record entity together with a record number and exposes the entity's
 * members as public properties. Every read and write goes straight to the record held in _rec, and
 * the model keeps no copy, cache or change tracking of its own. Text members are converted on each
 * access through Kernel.Datatypes.Text. Members the entity offers as spans are passed on as
 * Span<byte> or Span<ushort>. Numeric, boolean and Date2 members are forwarded unchanged. Code in
 * the same assembly builds a model through the internal constructor and can reach the raw record
 * again through UnderlyingRecord.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// Holds only two pieces of state: the record in _rec and the get-only RandomRecordNumber.
    /// Every other member reads or writes _rec at the moment it is called. The class does not
    /// override Equals, GetHashCode or ToString, so two models compare by reference and print their
    /// type name. Nothing here takes a lock, so the model gives no coordination when several
    /// threads use one instance at the same time.
    /// </summary>
    public class TXAC_SCA0Model
    {
        /// <summary>
        /// This is the single field that every property reads and writes. It is not readonly, which
        /// lets UnderlyingRecord return it by ref and lets the setters assign its members in place.
        /// Every accessor goes through this._rec to the same field, so the class holds no second
        /// copy that could drift out of step with it.
        /// </summary>
        Entities.Accounts.TXAC_SCA0 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself rather than its value. Code inside the
        /// assembly can therefore assign a whole new record, as in model.UnderlyingRecord = other,
        /// and every property afterwards reads the new contents. RandomRecordNumber keeps its old
        /// value because it lives outside _rec. A ref return can be held in a ref local but cannot
        /// be stored in a class field, so such code keeps it only within one method.
        /// </summary>
        internal ref Entities.Accounts.TXAC_SCA0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates models, and outside
        /// callers receive ready-made instances. Neither argument is checked. An rrn of 0 or
        /// uint.MaxValue is stored exactly as given. The record is taken as passed, and none of its
        /// members are validated.
        /// </summary>
        internal TXAC_SCA0Model(uint rrn, Entities.Accounts.TXAC_SCA0 rec)
        {
            this._rec = rec;
            // This is the only place the number is assigned. Nothing afterwards can change it, so
            // it must be correct when the model is built.
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// A get-only auto-property, set only by the constructor and fixed for the model's
        /// lifetime. It is separate from _rec, so replacing or editing the record through
        /// UnderlyingRecord or any setter leaves this number untouched. Keeping it matched to the
        /// record is up to the code that builds the model.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// This is the text member pattern. The getter hands the raw Adr member to
        /// Kernel.Datatypes.Text.ToStringUnpadded and returns whatever that call produces, without
        /// caching anything. The setter passes the incoming value and the record's own Adr member
        /// to ToTextLeftJustified and assigns nothing itself. Any change to the record therefore
        /// comes from that call alone.
        /// </summary>
        public string Adr { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Adr); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Adr); }
        /// <summary>
        /// As with Adr, any return value of ToTextLeftJustified is discarded. The model checks
        /// neither the length of value nor whether it is null before passing it on. How an overlong
        /// or null Tel value is handled therefore rests entirely on the Kernel method.
        /// </summary>
        public string Tel { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Tel); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Tel); }
        /// <summary>
        /// The string is rebuilt from the record on every read, so a set followed by a get returns
        /// the result of both conversions. That result is not necessarily the exact string that was
        /// assigned. Code that compares Vat with a value it just stored should compare against a
        /// fresh read instead.
        /// </summary>
        public string Vat { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Vat); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Vat); }
        /// <summary>
        /// This is the byte member pattern: a plain forward to the record, with no range handling
        /// in the model. A caller holding an int must cast it. An unchecked cast wraps: (byte)300
        /// stores 44, because 300 − 256 = 44. In a checked context the same cast throws
        /// OverflowException instead.
        /// </summary>
        public byte Adv { get => this._rec.Adv; set => this._rec.Adv = value; }
        /// <summary>
        /// Compound operators run through the getter and then the setter. For model.Cns += 10, C#
        /// reads _rec.Cns, adds in int arithmetic, narrows the result back to byte and writes it.
        /// Starting from 250, the sum 260 is stored as 4 when unchecked.
        /// </summary>
        public byte Cns { get => this._rec.Cns; set => this._rec.Cns = value; }
        /// <summary>
        /// This is the span member pattern. The property has no setter and returns whatever
        /// Span&lt;byte&gt; the record's Cnn member gives. Writing model.Cnn[0] = 1 calls this
        /// getter and then stores through the span, so the change lands wherever that span points.
        /// The model never copies the bytes. An index equal to or greater than Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public System.Span<byte> Cnn => this._rec.Cnn;
        public byte Xldf { get => this._rec.Xldf; set => this._rec.Xldf = value; }
        public byte Xldi { get => this._rec.Xldi; set => this._rec.Xldi = value; }
        /// <summary>
        /// Span&lt;byte&gt; is a ref struct, so the value returned by Crc cannot be kept in a class
        /// field, boxed, captured by a lambda or held across an await. Code that needs the bytes
        /// later must copy them first, for example with ToArray, and that copy no longer follows
        /// the record.
        /// </summary>
        public System.Span<byte> Crc => this._rec.Crc;
        /// <summary>
        /// This is the ushort pattern: values from 0 to 65535, with no checks. In an unchecked
        /// context, model.Nac++ at 65535 wraps to 0. An explicit (ushort)70000 stores 4464, because
        /// 70000 − 65536 = 4464.
        /// </summary>
        public ushort Nac { get => this._rec.Nac; set => this._rec.Nac = value; }
        /// <summary>
        /// To fill Lpo from another buffer, source.CopyTo(model.Lpo) throws ArgumentException when
        /// the source is longer than the span. TryCopyTo instead returns false and writes nothing.
        /// A shorter source fills only the leading bytes and leaves the rest as they were.
        /// </summary>
        public System.Span<byte> Lpo => this._rec.Lpo;
        public System.Span<byte> Lso => this._rec.Lso;
        public System.Span<byte> Lsi => this._rec.Lsi;
        /// <summary>
        /// This is the flag group pattern. Df1_0 to Df1_7 are eight separate bool properties, each
        /// forwarding to the record member of the same name. The model does not combine them into
        /// one value, so setting several flags takes several assignments. Whatever storage sits
        /// behind them belongs to the entity, not to this class.
        /// </summary>
        public bool Df1_0 { get => this._rec.Df1_0; set => this._rec.Df1_0 = value; }
        public bool Df1_1 { get => this._rec.Df1_1; set => this._rec.Df1_1 = value; }
        public bool Df1_2 { get => this._rec.Df1_2; set => this._rec.Df1_2 = value; }
        public bool Df1_3 { get => this._rec.Df1_3; set => this._rec.Df1_3 = value; }
        public bool Df1_4 { get => this._rec.Df1_4; set => this._rec.Df1_4 = value; }
        public bool Df1_5 { get => this._rec.Df1_5; set => this._rec.Df1_5 = value; }
        public bool Df1_6 { get => this._rec.Df1_6; set => this._rec.Df1_6 = value; }
        public bool Df1_7 { get => this._rec.Df1_7; set => this._rec.Df1_7 = value; }
        public byte Xslf { get => this._rec.Xslf; set => this._rec.Xslf = value; }
        /// <summary>
        /// Like every span property, Lcn is re-read from the record on each access. A span fetched
        /// earlier and kept in a local still refers to what the record returned at that moment.
        /// After UnderlyingRecord is assigned a new record, fetch the span again rather than
        /// reusing the old local.
        /// </summary>
        public System.Span<byte> Lcn => this._rec.Lcn;
        /// <summary>
        /// Strings are immutable, so changing Cba always goes through the setter. Unlike the span
        /// members, the returned value gives no way to edit the stored text in place.
        /// </summary>
        public string Cba { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Cba); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Cba); }
        /// <summary>
        /// Handled exactly like the other spans. Nothing in the model marks it read-only, so writes
        /// through the returned span reach the record like any other.
        /// </summary>
        public System.Span<byte> Res5 => this._rec.Res5;
        /// <summary>
        /// The byte members from Xgaf to Xblfro are independent forwards. The model enforces no
        /// relationship between them, so updating one never adjusts another.
        /// </summary>
        public byte Xgaf { get => this._rec.Xgaf; set => this._rec.Xgaf = value; }
        public byte Xbfn { get => this._rec.Xbfn; set => this._rec.Xbfn = value; }
        public byte Xblf { get => this._rec.Xblf; set => this._rec.Xblf = value; }
        public byte Xifn { get => this._rec.Xifn; set => this._rec.Xifn = value; }
        public byte Xbfnro { get => this._rec.Xbfnro; set => this._rec.Xbfnro = value; }
        public byte Xblfro { get => this._rec.Xblfro; set => this._rec.Xblfro = value; }
        /// <summary>
        /// Comparing Ndasl with Ndapl, as in model.Ndasl.SequenceEqual(model.Ndapl), makes two
        /// separate getter calls on the record. SequenceEqual returns false straight away when the
        /// two lengths differ.
        /// </summary>
        public System.Span<byte> Ndasl => this._rec.Ndasl;
        public System.Span<byte> Ndapl => this._rec.Ndapl;
        public byte Sct { get => this._rec.Sct; set => this._rec.Sct = value; }
        public byte Mcp { get => this._rec.Mcp; set => this._rec.Mcp = value; }
        /// <summary>
        /// model.Oir.Fill(0) sets every element of the span in one call, and Clear does the same
        /// for any element type. Both act on the full Length the record reports, not on a count
        /// chosen by the caller.
        /// </summary>
        public System.Span<byte> Oir => this._rec.Oir;
        public byte Sgi { get => this._rec.Sgi; set => this._rec.Sgi = value; }
        public byte Rfc { get => this._rec.Rfc; set => this._rec.Rfc = value; }
        public System.Span<byte> Nda => this._rec.Nda;
        /// <summary>
        /// Cbn, Cbb and Cbs are three independent text members, each converted separately.
        /// Assigning one does not touch the other two fields.
        /// </summary>
        public string Cbn { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Cbn); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Cbn); }
        public string Cbb { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Cbb); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Cbb); }
        public string Cbs { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Cbs); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Cbs); }
        /// <summary>
        /// A single byte forward, so Nls holds any value from 0 to 255, and the model attaches no
        /// meaning or limit beyond that range.
        /// </summary>
        public byte Nls { get => this._rec.Nls; set => this._rec.Nls = value; }
        public byte Gcfit { get => this._rec.Gcfit; set => this._rec.Gcfit = value; }
        public byte Gcfdt { get => this._rec.Gcfdt; set => this._rec.Gcfdt = value; }
        public byte Gcfos { get => this._rec.Gcfos; set => this._rec.Gcfos = value; }
        public byte Gcfd { get => this._rec.Gcfd; set => this._rec.Gcfd = value; }
        public byte Tor { get => this._rec.Tor; set => this._rec.Tor = value; }
        /// <summary>
        /// Reading a span member inside a loop re-enters the getter on every pass. Taking it once
        /// into a local, as in var s = model.Lsr, and then indexing s avoids the repeated calls.
        /// Writes through s still land in the same memory.
        /// </summary>
        public System.Span<byte> Lsr => this._rec.Lsr;
        public byte Apd { get => this._rec.Apd; set => this._rec.Apd = value; }
        public byte Ral { get => this._rec.Ral; set => this._rec.Ral = value; }
        public byte Aps { get => this._rec.Aps; set => this._rec.Aps = value; }
        public byte Isi { get => this._rec.Isi; set => this._rec.Isi = value; }
        /// <summary>
        /// Flags are plain bool forwards. Assigning the same value twice leaves the record as it
        /// was after the first write. The model raises no change notification, so a caller that
        /// must react to a flag change has to compare the old and new values itself.
        /// </summary>
        public bool Flg1_0 { get => this._rec.Flg1_0; set => this._rec.Flg1_0 = value; }
        public bool Flg1_1 { get => this._rec.Flg1_1; set => this._rec.Flg1_1 = value; }
        public bool Flg1_2 { get => this._rec.Flg1_2; set => this._rec.Flg1_2 = value; }
        public bool Flg1_3 { get => this._rec.Flg1_3; set => this._rec.Flg1_3 = value; }
        public bool Flg1_4 { get => this._rec.Flg1_4; set => this._rec.Flg1_4 = value; }
        public bool Flg1_5 { get => this._rec.Flg1_5; set => this._rec.Flg1_5 = value; }
        public bool Flg1_6 { get => this._rec.Flg1_6; set => this._rec.Flg1_6 = value; }
        public bool Flg1_7 { get => this._rec.Flg1_7; set => this._rec.Flg1_7 = value; }
        /// <summary>
        /// Bpd, Bppd and Bphd share no rule in the model. C# computes Bpd + Bppd as an int, so
        /// 40000 + 30000 gives 70000 without overflow. Assigning that sum back to one of them needs
        /// an explicit cast, which stores 4464 when unchecked.
        /// </summary>
        public ushort Bpd { get => this._rec.Bpd; set => this._rec.Bpd = value; }
        public ushort Bppd { get => this._rec.Bppd; set => this._rec.Bppd = value; }
        public ushort Bphd { get => this._rec.Bphd; set => this._rec.Bphd = value; }
        public byte Giap { get => this._rec.Giap; set => this._rec.Giap = value; }
        /// <summary>
        /// The six byte members from Sst to Dnst are each one byte wide in their signatures, so
        /// they hold values from 0 to 255. Nothing here maps those values to names or enumerations,
        /// so callers compare the raw numbers the record holds.
        /// </summary>
        public byte Sst { get => this._rec.Sst; set => this._rec.Sst = value; }
        public byte Ist { get => this._rec.Ist; set => this._rec.Ist = value; }
        public byte Rst { get => this._rec.Rst; set => this._rec.Rst = value; }
        public byte Qst { get => this._rec.Qst; set => this._rec.Qst = value; }
        public byte Oast { get => this._rec.Oast; set => this._rec.Oast = value; }
        public byte Dnst { get => this._rec.Dnst; set => this._rec.Dnst = value; }
        /// <summary>
        /// Each property in the group reads its own record member, so reading Flg5_0 through Flg5_7
        /// costs eight getter calls. A caller that wants the whole group as one number must
        /// assemble it. For example, setting bit i when Flg5_i is true gives 0b00000101 = 5 when
        /// only _0 and _2 are true.
        /// </summary>
        public bool Flg5_0 { get => this._rec.Flg5_0; set => this._rec.Flg5_0 = value; }
        public bool Flg5_1 { get => this._rec.Flg5_1; set => this._rec.Flg5_1 = value; }
        public bool Flg5_2 { get => this._rec.Flg5_2; set => this._rec.Flg5_2 = value; }
        public bool Flg5_3 { get => this._rec.Flg5_3; set => this._rec.Flg5_3 = value; }
        public bool Flg5_4 { get => this._rec.Flg5_4; set => this._rec.Flg5_4 = value; }
        public bool Flg5_5 { get => this._rec.Flg5_5; set => this._rec.Flg5_5 = value; }
        public bool Flg5_6 { get => this._rec.Flg5_6; set => this._rec.Flg5_6 = value; }
        public bool Flg5_7 { get => this._rec.Flg5_7; set => this._rec.Flg5_7 = value; }
        /// <summary>
        /// Gtt is a plain ushort forward. As with the other ushorts, reading it into an int widens
        /// without loss, and only the write back needs a cast.
        /// </summary>
        public ushort Gtt { get => this._rec.Gtt; set => this._rec.Gtt = value; }
        public byte Gcfon { get => this._rec.Gcfon; set => this._rec.Gcfon = value; }
        /// <summary>
        /// Lgbnm and Lsbnr are fetched independently. A caller can hold both spans at once in
        /// locals, as long as neither is stored beyond the current method.
        /// </summary>
        public System.Span<byte> Lgbnm => this._rec.Lgbnm;
        public System.Span<byte> Lsbnr => this._rec.Lsbnr;
        /// <summary>
        /// The byte members from Cnst to Grtns are read and written one at a time. A caller
        /// updating several of them makes several separate writes to the record, with no grouping
        /// step in between.
        /// </summary>
        public byte Cnst { get => this._rec.Cnst; set => this._rec.Cnst = value; }
        public byte Rqst { get => this._rec.Rqst; set => this._rec.Rqst = value; }
        public byte Post { get => this._rec.Post; set => this._rec.Post = value; }
        public byte Grnst { get => this._rec.Grnst; set => this._rec.Grnst = value; }
        public byte Grtns { get => this._rec.Grtns; set => this._rec.Grtns = value; }
        /// <summary>
        /// model.Lgrcn.IsEmpty is true when the record hands back a span of length zero. Indexing
        /// such a span at 0 throws IndexOutOfRangeException, so check IsEmpty or Length first.
        /// </summary>
        public System.Span<byte> Lgrcn => this._rec.Lgrcn;
        public System.Span<byte> Lgrtn => this._rec.Lgrtn;
        /// <summary>
        /// The bytes from Xwanif to Xsplif are separate forwards. A value of 0 is stored like any
        /// other, and the model gives no special treatment to zero or to 255.
        /// </summary>
        public byte Xwanif { get => this._rec.Xwanif; set => this._rec.Xwanif = value; }
        public byte Xpofn { get => this._rec.Xpofn; set => this._rec.Xpofn = value; }
        public byte Xpoifn { get => this._rec.Xpoifn; set => this._rec.Xpoifn = value; }
        public byte Xpolfn { get => this._rec.Xpolfn; set => this._rec.Xpolfn = value; }
        public byte Xsplfn { get => this._rec.Xsplfn; set => this._rec.Xsplfn = value; }
        public byte Xsplif { get => this._rec.Xsplif; set => this._rec.Xsplif = value; }
        /// <summary>
        /// Sdid follows the same text path. Both the getter and the setter call into
        /// Kernel.Datatypes.Text, so any exception thrown there surfaces directly from the
        /// property, with no handling in the model.
        /// </summary>
        public string Sdid { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Sdid); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Sdid); }
        /// <summary>
        /// Lcc behaves like the other byte spans. Slicing it, as in model.Lcc.Slice(2, 3), yields a
        /// narrower span over the same memory. An offset or length past the end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public System.Span<byte> Lcc => this._rec.Lcc;
        public byte Nolpi { get => this._rec.Nolpi; set => this._rec.Nolpi = value; }
        /// <summary>
        /// Nothing in the model marks Res6 read-only or reserved. Writes through it reach the
        /// record like writes through any other span.
        /// </summary>
        public System.Span<byte> Res6 => this._rec.Res6;
        public byte Ngfno { get => this._rec.Ngfno; set => this._rec.Ngfno = value; }
        /// <summary>
        /// Ngono and Jhfno are ushort forwards with no link between them or to the byte-sized Ngfno
        /// before them. Copying Ngono into Ngfno needs an explicit cast: (byte)300 becomes 44.
        /// </summary>
        public ushort Ngono { get => this._rec.Ngono; set => this._rec.Ngono = value; }
        public ushort Jhfno { get => this._rec.Jhfno; set => this._rec.Jhfno = value; }
        /// <summary>
        /// Asiz and Opsac are single bytes. The property type limits them to 0 to 255 whatever
        /// width the caller's value has.
        /// </summary>
        public byte Asiz { get => this._rec.Asiz; set => this._rec.Asiz = value; }
        public byte Opsac { get => this._rec.Opsac; set => this._rec.Opsac = value; }
        /// <summary>
        /// Kitlt is returned as Span&lt;byte&gt; with no length fixed by the model. Code that
        /// relies on a particular size should check Length rather than assume one.
        /// </summary>
        public System.Span<byte> Kitlt => this._rec.Kitlt;
        /// <summary>
        /// Flg12_0 to Flg12_7 are eight bool forwards. Setting one leaves the other seven untouched
        /// as far as the model is concerned.
        /// </summary>
        public bool Flg12_0 { get => this._rec.Flg12_0; set => this._rec.Flg12_0 = value; }
        public bool Flg12_1 { get => this._rec.Flg12_1; set => this._rec.Flg12_1 = value; }
        public bool Flg12_2 { get => this._rec.Flg12_2; set => this._rec.Flg12_2 = value; }
        public bool Flg12_3 { get => this._rec.Flg12_3; set => this._rec.Flg12_3 = value; }
        public bool Flg12_4 { get => this._rec.Flg12_4; set => this._rec.Flg12_4 = value; }
        public bool Flg12_5 { get => this._rec.Flg12_5; set => this._rec.Flg12_5 = value; }
        public bool Flg12_6 { get => this._rec.Flg12_6; set => this._rec.Flg12_6 = value; }
        public bool Flg12_7 { get => this._rec.Flg12_7; set => this._rec.Flg12_7 = value; }
        /// <summary>
        /// Xjci goes through the same pair of Kernel.Datatypes.Text calls as every other string
        /// property. The setter's second argument is the record member itself, which is how the new
        /// text reaches the record without any assignment in the setter.
        /// </summary>
        public string Xjci { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Xjci); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Xjci); }
        public System.Span<byte> Lwon => this._rec.Lwon;
        /// <summary>
        /// The Flag8 and Flag9 groups spell their prefix Flag rather than Flg, but they are
        /// forwarded the same way. Reflection or name-based lookups must use the exact spelling
        /// shown.
        /// </summary>
        public bool Flag8_0 { get => this._rec.Flag8_0; set => this._rec.Flag8_0 = value; }
        public bool Flag8_1 { get => this._rec.Flag8_1; set => this._rec.Flag8_1 = value; }
        public bool Flag8_2 { get => this._rec.Flag8_2; set => this._rec.Flag8_2 = value; }
        public bool Flag8_3 { get => this._rec.Flag8_3; set => this._rec.Flag8_3 = value; }
        public bool Flag8_4 { get => this._rec.Flag8_4; set => this._rec.Flag8_4 = value; }
        public bool Flag8_5 { get => this._rec.Flag8_5; set => this._rec.Flag8_5 = value; }
        public bool Flag8_6 { get => this._rec.Flag8_6; set => this._rec.Flag8_6 = value; }
        public bool Flag8_7 { get => this._rec.Flag8_7; set => this._rec.Flag8_7 = value; }
        /// <summary>
        /// This is a uint member, holding values from 0 to 4294967295. In an unchecked context,
        /// model.Jobno++ at uint.MaxValue gives 0. In a checked context it throws
        /// OverflowException. Assigning from an int or long needs an explicit cast, and (uint)-1
        /// stores 4294967295.
        /// </summary>
        public uint Jobno { get => this._rec.Jobno; set => this._rec.Jobno = value; }
        public System.Span<byte> Lcr => this._rec.Lcr;
        public byte Asf { get => this._rec.Asf; set => this._rec.Asf = value; }
        /// <summary>
        /// Lpino is exposed only as a span. There is no string form, so turning these bytes into
        /// text is left to the caller.
        /// </summary>
        public System.Span<byte> Lpino => this._rec.Lpino;
        /// <summary>
        /// Flg6_0 to Flg6_7 and the Df3 group after them are separate groups. Nothing in the model
        /// connects a bit in one group to the bit with the same suffix in the other.
        /// </summary>
        public bool Flg6_0 { get => this._rec.Flg6_0; set => this._rec.Flg6_0 = value; }
        public bool Flg6_1 { get => this._rec.Flg6_1; set => this._rec.Flg6_1 = value; }
        public bool Flg6_2 { get => this._rec.Flg6_2; set => this._rec.Flg6_2 = value; }
        public bool Flg6_3 { get => this._rec.Flg6_3; set => this._rec.Flg6_3 = value; }
        public bool Flg6_4 { get => this._rec.Flg6_4; set => this._rec.Flg6_4 = value; }
        public bool Flg6_5 { get => this._rec.Flg6_5; set => this._rec.Flg6_5 = value; }
        public bool Flg6_6 { get => this._rec.Flg6_6; set => this._rec.Flg6_6 = value; }
        public bool Flg6_7 { get => this._rec.Flg6_7; set => this._rec.Flg6_7 = value; }
        public bool Df3_0 { get => this._rec.Df3_0; set => this._rec.Df3_0 = value; }
        public bool Df3_1 { get => this._rec.Df3_1; set => this._rec.Df3_1 = value; }
        public bool Df3_2 { get => this._rec.Df3_2; set => this._rec.Df3_2 = value; }
        public bool Df3_3 { get => this._rec.Df3_3; set => this._rec.Df3_3 = value; }
        public bool Df3_4 { get => this._rec.Df3_4; set => this._rec.Df3_4 = value; }
        public bool Df3_5 { get => this._rec.Df3_5; set => this._rec.Df3_5 = value; }
        public bool Df3_6 { get => this._rec.Df3_6; set => this._rec.Df3_6 = value; }
        public bool Df3_7 { get => this._rec.Df3_7; set => this._rec.Df3_7 = value; }
        /// <summary>
        /// Reading model.Miv.Length costs one getter call on the record each time it is evaluated,
        /// so a loop condition written that way calls the getter on every iteration.
        /// </summary>
        public System.Span<byte> Miv => this._rec.Miv;
        /// <summary>
        /// The byte members from Dspl to Aacnr are individual forwards. Writing one does not
        /// validate it against the others, even where their names are similar.
        /// </summary>
        public byte Dspl { get => this._rec.Dspl; set => this._rec.Dspl = value; }
        public byte Aacr { get => this._rec.Aacr; set => this._rec.Aacr = value; }
        public byte Aacns { get => this._rec.Aacns; set => this._rec.Aacns = value; }
        public byte Cspl { get => this._rec.Cspl; set => this._rec.Cspl = value; }
        public byte Aacs { get => this._rec.Aacs; set => this._rec.Aacs = value; }
        public byte Aacnr { get => this._rec.Aacnr; set => this._rec.Aacnr = value; }
        /// <summary>
        /// Dtx is another converted text member. Every read runs ToStringUnpadded again, so reading
        /// it repeatedly in a tight loop repeats the conversion each time.
        /// </summary>
        public string Dtx { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Dtx); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Dtx); }
        public byte Dsl { get => this._rec.Dsl; set => this._rec.Dsl = value; }
        /// <summary>
        /// Flg2_0 to Flg2_7 are bool forwards. The model accepts only true or false and converts no
        /// numeric input.
        /// </summary>
        public bool Flg2_0 { get => this._rec.Flg2_0; set => this._rec.Flg2_0 = value; }
        public bool Flg2_1 { get => this._rec.Flg2_1; set => this._rec.Flg2_1 = value; }
        public bool Flg2_2 { get => this._rec.Flg2_2; set => this._rec.Flg2_2 = value; }
        public bool Flg2_3 { get => this._rec.Flg2_3; set => this._rec.Flg2_3 = value; }
        public bool Flg2_4 { get => this._rec.Flg2_4; set => this._rec.Flg2_4 = value; }
        public bool Flg2_5 { get => this._rec.Flg2_5; set => this._rec.Flg2_5 = value; }
        public bool Flg2_6 { get => this._rec.Flg2_6; set => this._rec.Flg2_6 = value; }
        public bool Flg2_7 { get => this._rec.Flg2_7; set => this._rec.Flg2_7 = value; }
        /// <summary>
        /// Mmp is a span with no setter, so the span itself cannot be replaced through the model.
        /// Only the contents it points to can change.
        /// </summary>
        public System.Span<byte> Mmp => this._rec.Mmp;
        /// <summary>
        /// Flg4_0 to Flg4_7 follow the flag group pattern. Reading them does not change the record.
        /// </summary>
        public bool Flg4_0 { get => this._rec.Flg4_0; set => this._rec.Flg4_0 = value; }
        public bool Flg4_1 { get => this._rec.Flg4_1; set => this._rec.Flg4_1 = value; }
        public bool Flg4_2 { get => this._rec.Flg4_2; set => this._rec.Flg4_2 = value; }
        public bool Flg4_3 { get => this._rec.Flg4_3; set => this._rec.Flg4_3 = value; }
        public bool Flg4_4 { get => this._rec.Flg4_4; set => this._rec.Flg4_4 = value; }
        public bool Flg4_5 { get => this._rec.Flg4_5; set => this._rec.Flg4_5 = value; }
        public bool Flg4_6 { get => this._rec.Flg4_6; set => this._rec.Flg4_6 = value; }
        public bool Flg4_7 { get => this._rec.Flg4_7; set => this._rec.Flg4_7 = value; }
        /// <summary>
        /// Lir returns Span&lt;byte&gt;. Converting it with ToArray produces a snapshot, and later
        /// writes through the model are not reflected in that array.
        /// </summary>
        public System.Span<byte> Lir => this._rec.Lir;
        /// <summary>
        /// Flg7_0 to Flg7_7 read and write one record member each, and none of these properties
        /// affects any other group.
        /// </summary>
        public bool Flg7_0 { get => this._rec.Flg7_0; set => this._rec.Flg7_0 = value; }
        public bool Flg7_1 { get => this._rec.Flg7_1; set => this._rec.Flg7_1 = value; }
        public bool Flg7_2 { get => this._rec.Flg7_2; set => this._rec.Flg7_2 = value; }
        public bool Flg7_3 { get => this._rec.Flg7_3; set => this._rec.Flg7_3 = value; }
        public bool Flg7_4 { get => this._rec.Flg7_4; set => this._rec.Flg7_4 = value; }
        public bool Flg7_5 { get => this._rec.Flg7_5; set => this._rec.Flg7_5 = value; }
        public bool Flg7_6 { get => this._rec.Flg7_6; set => this._rec.Flg7_6 = value; }
        public bool Flg7_7 { get => this._rec.Flg7_7; set => this._rec.Flg7_7 = value; }
        /// <summary>
        /// Sdp is a byte forward, so arithmetic on it in C# happens in int and is narrowed on the
        /// write back.
        /// </summary>
        public byte Sdp { get => this._rec.Sdp; set => this._rec.Sdp = value; }
        /// <summary>
        /// This is a Date2 member. The value passes through whole in both directions, with no
        /// conversion. Whatever Kernel.Datatypes.Date2 defines about its values applies unchanged,
        /// and the model does not translate it to or from DateTime.
        /// </summary>
        public Kernel.Datatypes.Date2 Doopc { get => this._rec.Doopc; set => this._rec.Doopc = value; }
        /// <summary>
        /// Cbano uses the same unpadded read and left-justified write as the other text members. It
        /// is not linked to Cba, Cbn, Cbb or Cbs.
        /// </summary>
        public string Cbano { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Cbano); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Cbano); }
        public bool Flag9_0 { get => this._rec.Flag9_0; set => this._rec.Flag9_0 = value; }
        public bool Flag9_1 { get => this._rec.Flag9_1; set => this._rec.Flag9_1 = value; }
        public bool Flag9_2 { get => this._rec.Flag9_2; set => this._rec.Flag9_2 = value; }
        public bool Flag9_3 { get => this._rec.Flag9_3; set => this._rec.Flag9_3 = value; }
        public bool Flag9_4 { get => this._rec.Flag9_4; set => this._rec.Flag9_4 = value; }
        public bool Flag9_5 { get => this._rec.Flag9_5; set => this._rec.Flag9_5 = value; }
        public bool Flag9_6 { get => this._rec.Flag9_6; set => this._rec.Flag9_6 = value; }
        public bool Flag9_7 { get => this._rec.Flag9_7; set => this._rec.Flag9_7 = value; }
        /// <summary>
        /// The Flg10 and Flg11 groups sit next to each other but are independent. Sixteen flags
        /// mean sixteen separate properties to read or set.
        /// </summary>
        public bool Flg10_0 { get => this._rec.Flg10_0; set => this._rec.Flg10_0 = value; }
        public bool Flg10_1 { get => this._rec.Flg10_1; set => this._rec.Flg10_1 = value; }
        public bool Flg10_2 { get => this._rec.Flg10_2; set => this._rec.Flg10_2 = value; }
        public bool Flg10_3 { get => this._rec.Flg10_3; set => this._rec.Flg10_3 = value; }
        public bool Flg10_4 { get => this._rec.Flg10_4; set => this._rec.Flg10_4 = value; }
        public bool Flg10_5 { get => this._rec.Flg10_5; set => this._rec.Flg10_5 = value; }
        public bool Flg10_6 { get => this._rec.Flg10_6; set => this._rec.Flg10_6 = value; }
        public bool Flg10_7 { get => this._rec.Flg10_7; set => this._rec.Flg10_7 = value; }
        public bool Flg11_0 { get => this._rec.Flg11_0; set => this._rec.Flg11_0 = value; }
        public bool Flg11_1 { get => this._rec.Flg11_1; set => this._rec.Flg11_1 = value; }
        public bool Flg11_2 { get => this._rec.Flg11_2; set => this._rec.Flg11_2 = value; }
        public bool Flg11_3 { get => this._rec.Flg11_3; set => this._rec.Flg11_3 = value; }
        public bool Flg11_4 { get => this._rec.Flg11_4; set => this._rec.Flg11_4 = value; }
        public bool Flg11_5 { get => this._rec.Flg11_5; set => this._rec.Flg11_5 = value; }
        public bool Flg11_6 { get => this._rec.Flg11_6; set => this._rec.Flg11_6 = value; }
        public bool Flg11_7 { get => this._rec.Flg11_7; set => this._rec.Flg11_7 = value; }
        /// <summary>
        /// Spare is a byte forward like the others, and nothing in the model blocks writes to it.
        /// </summary>
        public byte Spare { get => this._rec.Spare; set => this._rec.Spare = value; }
        /// <summary>
        /// Slafs and Soafs are two independent text members. Each setter fills only its own record
        /// field.
        /// </summary>
        public string Slafs { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Slafs); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Slafs); }
        public string Soafs { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Soafs); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Soafs); }
        /// <summary>
        /// Pfdne is a uint, so values above 65535 fit without loss. Narrowing it into one of the
        /// ushort members would need an explicit cast that keeps only the low 16 bits.
        /// </summary>
        public uint Pfdne { get => this._rec.Pfdne; set => this._rec.Pfdne = value; }
        /// <summary>
        /// Mntsl, Mntpl and Mntst are single bytes with no relation enforced between them.
        /// </summary>
        public byte Mntsl { get => this._rec.Mntsl; set => this._rec.Mntsl = value; }
        public byte Mntpl { get => this._rec.Mntpl; set => this._rec.Mntpl = value; }
        public byte Mntst { get => this._rec.Mntst; set => this._rec.Mntst = value; }
        /// <summary>
        /// Flg3_0 to Flg3_7 are bool forwards. Their order of declaration has no effect on how they
        /// are stored.
        /// </summary>
        public bool Flg3_0 { get => this._rec.Flg3_0; set => this._rec.Flg3_0 = value; }
        public bool Flg3_1 { get => this._rec.Flg3_1; set => this._rec.Flg3_1 = value; }
        public bool Flg3_2 { get => this._rec.Flg3_2; set => this._rec.Flg3_2 = value; }
        public bool Flg3_3 { get => this._rec.Flg3_3; set => this._rec.Flg3_3 = value; }
        public bool Flg3_4 { get => this._rec.Flg3_4; set => this._rec.Flg3_4 = value; }
        public bool Flg3_5 { get => this._rec.Flg3_5; set => this._rec.Flg3_5 = value; }
        public bool Flg3_6 { get => this._rec.Flg3_6; set => this._rec.Flg3_6 = value; }
        public bool Flg3_7 { get => this._rec.Flg3_7; set => this._rec.Flg3_7 = value; }
        /// <summary>
        /// Scd and Cos are plain byte forwards, and reading them has no side effect on the record.
        /// </summary>
        public byte Scd { get => this._rec.Scd; set => this._rec.Scd = value; }
        public byte Cos { get => this._rec.Cos; set => this._rec.Cos = value; }
        /// <summary>
        /// The Df2 group is independent of Df1 and Df3. A change to Df2_3 leaves Df1_3 and Df3_3 as
        /// they were.
        /// </summary>
        public bool Df2_0 { get => this._rec.Df2_0; set => this._rec.Df2_0 = value; }
        public bool Df2_1 { get => this._rec.Df2_1; set => this._rec.Df2_1 = value; }
        public bool Df2_2 { get => this._rec.Df2_2; set => this._rec.Df2_2 = value; }
        public bool Df2_3 { get => this._rec.Df2_3; set => this._rec.Df2_3 = value; }
        public bool Df2_4 { get => this._rec.Df2_4; set => this._rec.Df2_4 = value; }
        public bool Df2_5 { get => this._rec.Df2_5; set => this._rec.Df2_5 = value; }
        public bool Df2_6 { get => this._rec.Df2_6; set => this._rec.Df2_6 = value; }
        public bool Df2_7 { get => this._rec.Df2_7; set => this._rec.Df2_7 = value; }
        /// <summary>
        /// Chqfm is a byte forward with no range narrower than 0 to 255 enforced in the model.
        /// </summary>
        public byte Chqfm { get => this._rec.Chqfm; set => this._rec.Chqfm = value; }
        /// <summary>
        /// Flg13_0 to Flg13_7 follow the flag group pattern. Each setter touches exactly one record
        /// member.
        /// </summary>
        public bool Flg13_0 { get => this._rec.Flg13_0; set => this._rec.Flg13_0 = value; }
        public bool Flg13_1 { get => this._rec.Flg13_1; set => this._rec.Flg13_1 = value; }
        public bool Flg13_2 { get => this._rec.Flg13_2; set => this._rec.Flg13_2 = value; }
        public bool Flg13_3 { get => this._rec.Flg13_3; set => this._rec.Flg13_3 = value; }
        public bool Flg13_4 { get => this._rec.Flg13_4; set => this._rec.Flg13_4 = value; }
        public bool Flg13_5 { get => this._rec.Flg13_5; set => this._rec.Flg13_5 = value; }
        public bool Flg13_6 { get => this._rec.Flg13_6; set => this._rec.Flg13_6 = value; }
        public bool Flg13_7 { get => this._rec.Flg13_7; set => this._rec.Flg13_7 = value; }
        /// <summary>
        /// Nocom, Rfjus, Adpri and Adfol are independent bytes. Updating several of them is not
        /// atomic, and each write lands as it happens.
        /// </summary>
        public byte Nocom { get => this._rec.Nocom; set => this._rec.Nocom = value; }
        public byte Rfjus { get => this._rec.Rfjus; set => this._rec.Rfjus = value; }
        public byte Adpri { get => this._rec.Adpri; set => this._rec.Adpri = value; }
        public byte Adfol { get => this._rec.Adfol; set => this._rec.Adfol = value; }
        /// <summary>
        /// Flg14_0 to Flg14_7 are separate bool properties, each reached with its own getter and
        /// setter call.
        /// </summary>
        public bool Flg14_0 { get => this._rec.Flg14_0; set => this._rec.Flg14_0 = value; }
        public bool Flg14_1 { get => this._rec.Flg14_1; set => this._rec.Flg14_1 = value; }
        public bool Flg14_2 { get => this._rec.Flg14_2; set => this._rec.Flg14_2 = value; }
        public bool Flg14_3 { get => this._rec.Flg14_3; set => this._rec.Flg14_3 = value; }
        public bool Flg14_4 { get => this._rec.Flg14_4; set => this._rec.Flg14_4 = value; }
        public bool Flg14_5 { get => this._rec.Flg14_5; set => this._rec.Flg14_5 = value; }
        public bool Flg14_6 { get => this._rec.Flg14_6; set => this._rec.Flg14_6 = value; }
        public bool Flg14_7 { get => this._rec.Flg14_7; set => this._rec.Flg14_7 = value; }
        /// <summary>
        /// Entty is a single byte. Values are stored and returned exactly as given, with no lookup
        /// or translation.
        /// </summary>
        public byte Entty { get => this._rec.Entty; set => this._rec.Entty = value; }
        /// <summary>
        /// Crlim_0 to Crlim_7 follow the same bool pattern as the Flg groups, under a different
        /// prefix. Each one forwards one record member.
        /// </summary>
        public bool Crlim_0 { get => this._rec.Crlim_0; set => this._rec.Crlim_0 = value; }
        public bool Crlim_1 { get => this._rec.Crlim_1; set => this._rec.Crlim_1 = value; }
        public bool Crlim_2 { get => this._rec.Crlim_2; set => this._rec.Crlim_2 = value; }
        public bool Crlim_3 { get => this._rec.Crlim_3; set => this._rec.Crlim_3 = value; }
        public bool Crlim_4 { get => this._rec.Crlim_4; set => this._rec.Crlim_4 = value; }
        public bool Crlim_5 { get => this._rec.Crlim_5; set => this._rec.Crlim_5 = value; }
        public bool Crlim_6 { get => this._rec.Crlim_6; set => this._rec.Crlim_6 = value; }
        public bool Crlim_7 { get => this._rec.Crlim_7; set => this._rec.Crlim_7 = value; }
        /// <summary>
        /// Flg15 and Flg16 are consecutive groups of eight bools each. A caller setting all sixteen
        /// makes sixteen setter calls.
        /// </summary>
        public bool Flg15_0 { get => this._rec.Flg15_0; set => this._rec.Flg15_0 = value; }
        public bool Flg15_1 { get => this._rec.Flg15_1; set => this._rec.Flg15_1 = value; }
        public bool Flg15_2 { get => this._rec.Flg15_2; set => this._rec.Flg15_2 = value; }
        public bool Flg15_3 { get => this._rec.Flg15_3; set => this._rec.Flg15_3 = value; }
        public bool Flg15_4 { get => this._rec.Flg15_4; set => this._rec.Flg15_4 = value; }
        public bool Flg15_5 { get => this._rec.Flg15_5; set => this._rec.Flg15_5 = value; }
        public bool Flg15_6 { get => this._rec.Flg15_6; set => this._rec.Flg15_6 = value; }
        public bool Flg15_7 { get => this._rec.Flg15_7; set => this._rec.Flg15_7 = value; }
        public bool Flg16_0 { get => this._rec.Flg16_0; set => this._rec.Flg16_0 = value; }
        public bool Flg16_1 { get => this._rec.Flg16_1; set => this._rec.Flg16_1 = value; }
        public bool Flg16_2 { get => this._rec.Flg16_2; set => this._rec.Flg16_2 = value; }
        public bool Flg16_3 { get => this._rec.Flg16_3; set => this._rec.Flg16_3 = value; }
        public bool Flg16_4 { get => this._rec.Flg16_4; set => this._rec.Flg16_4 = value; }
        public bool Flg16_5 { get => this._rec.Flg16_5; set => this._rec.Flg16_5 = value; }
        public bool Flg16_6 { get => this._rec.Flg16_6; set => this._rec.Flg16_6 = value; }
        public bool Flg16_7 { get => this._rec.Flg16_7; set => this._rec.Flg16_7 = value; }
        /// <summary>
        /// Oilqb and Oilpg are byte spans, and the byte Oilsg follows them. The model handles each
        /// independently.
        /// </summary>
        public System.Span<byte> Oilqb => this._rec.Oilqb;
        public System.Span<byte> Oilpg => this._rec.Oilpg;
        public byte Oilsg { get => this._rec.Oilsg; set => this._rec.Oilsg = value; }
        /// <summary>
        /// Uomfr is converted like the other text members, and Uom further down is a separate
        /// property with its own record field.
        /// </summary>
        public string Uomfr { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Uomfr); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Uomfr); }
        /// <summary>
        /// Flg17_0 to Flg17_7 read and write one record member each, with no validation.
        /// </summary>
        public bool Flg17_0 { get => this._rec.Flg17_0; set => this._rec.Flg17_0 = value; }
        public bool Flg17_1 { get => this._rec.Flg17_1; set => this._rec.Flg17_1 = value; }
        public bool Flg17_2 { get => this._rec.Flg17_2; set => this._rec.Flg17_2 = value; }
        public bool Flg17_3 { get => this._rec.Flg17_3; set => this._rec.Flg17_3 = value; }
        public bool Flg17_4 { get => this._rec.Flg17_4; set => this._rec.Flg17_4 = value; }
        public bool Flg17_5 { get => this._rec.Flg17_5; set => this._rec.Flg17_5 = value; }
        public bool Flg17_6 { get => this._rec.Flg17_6; set => this._rec.Flg17_6 = value; }
        public bool Flg17_7 { get => this._rec.Flg17_7; set => this._rec.Flg17_7 = value; }
        /// <summary>
        /// Emcat is a byte forward, and the model applies no default when it is 0.
        /// </summary>
        public byte Emcat { get => this._rec.Emcat; set => this._rec.Emcat = value; }
        /// <summary>
        /// Flg18_0 to Flg18_7 follow the flag group pattern.
        /// </summary>
        public bool Flg18_0 { get => this._rec.Flg18_0; set => this._rec.Flg18_0 = value; }
        public bool Flg18_1 { get => this._rec.Flg18_1; set => this._rec.Flg18_1 = value; }
        public bool Flg18_2 { get => this._rec.Flg18_2; set => this._rec.Flg18_2 = value; }
        public bool Flg18_3 { get => this._rec.Flg18_3; set => this._rec.Flg18_3 = value; }
        public bool Flg18_4 { get => this._rec.Flg18_4; set => this._rec.Flg18_4 = value; }
        public bool Flg18_5 { get => this._rec.Flg18_5; set => this._rec.Flg18_5 = value; }
        public bool Flg18_6 { get => this._rec.Flg18_6; set => this._rec.Flg18_6 = value; }
        public bool Flg18_7 { get => this._rec.Flg18_7; set => this._rec.Flg18_7 = value; }
        /// <summary>
        /// Ccsel, Cfsel and Dcat are independent bytes, each stored exactly as assigned.
        /// </summary>
        public byte Ccsel { get => this._rec.Ccsel; set => this._rec.Ccsel = value; }
        public byte Cfsel { get => this._rec.Cfsel; set => this._rec.Cfsel = value; }
        /// <summary>
        /// The getter returns the record's current value at the time of the call, so a value read
        /// earlier can be out of date after any setter runs.
        /// </summary>
        public byte Dcat { get => this._rec.Dcat; set => this._rec.Dcat = value; }
        public bool Flg19_0 { get => this._rec.Flg19_0; set => this._rec.Flg19_0 = value; }
        public bool Flg19_1 { get => this._rec.Flg19_1; set => this._rec.Flg19_1 = value; }
        public bool Flg19_2 { get => this._rec.Flg19_2; set => this._rec.Flg19_2 = value; }
        public bool Flg19_3 { get => this._rec.Flg19_3; set => this._rec.Flg19_3 = value; }
        public bool Flg19_4 { get => this._rec.Flg19_4; set => this._rec.Flg19_4 = value; }
        public bool Flg19_5 { get => this._rec.Flg19_5; set => this._rec.Flg19_5 = value; }
        public bool Flg19_6 { get => this._rec.Flg19_6; set => this._rec.Flg19_6 = value; }
        public bool Flg19_7 { get => this._rec.Flg19_7; set => this._rec.Flg19_7 = value; }
        /// <summary>
        /// Tcsel and Tfsel are plain byte forwards, separate from the Ccsel pair above.
        /// </summary>
        public byte Tcsel { get => this._rec.Tcsel; set => this._rec.Tcsel = value; }
        public byte Tfsel { get => this._rec.Tfsel; set => this._rec.Tfsel = value; }
        /// <summary>
        /// Flg20_0 to Flg20_7 are bool forwards that do not interact with one another.
        /// </summary>
        public bool Flg20_0 { get => this._rec.Flg20_0; set => this._rec.Flg20_0 = value; }
        public bool Flg20_1 { get => this._rec.Flg20_1; set => this._rec.Flg20_1 = value; }
        public bool Flg20_2 { get => this._rec.Flg20_2; set => this._rec.Flg20_2 = value; }
        public bool Flg20_3 { get => this._rec.Flg20_3; set => this._rec.Flg20_3 = value; }
        public bool Flg20_4 { get => this._rec.Flg20_4; set => this._rec.Flg20_4 = value; }
        public bool Flg20_5 { get => this._rec.Flg20_5; set => this._rec.Flg20_5 = value; }
        public bool Flg20_6 { get => this._rec.Flg20_6; set => this._rec.Flg20_6 = value; }
        public bool Flg20_7 { get => this._rec.Flg20_7; set => this._rec.Flg20_7 = value; }
        /// <summary>
        /// Ldn is a span member. Passing model.Ldn to a method that takes ReadOnlySpan&lt;byte&gt;
        /// converts it implicitly, which gives that method read-only access to the same memory.
        /// </summary>
        public System.Span<byte> Ldn => this._rec.Ldn;
        /// <summary>
        /// This group has seven properties, Calti_0 to Calti_6, where most flag groups here have
        /// eight. Code that loops over the suffixes 0 to 7 by name will find no Calti_7 property.
        /// </summary>
        public bool Calti_0 { get => this._rec.Calti_0; set => this._rec.Calti_0 = value; }
        public bool Calti_1 { get => this._rec.Calti_1; set => this._rec.Calti_1 = value; }
        public bool Calti_2 { get => this._rec.Calti_2; set => this._rec.Calti_2 = value; }
        public bool Calti_3 { get => this._rec.Calti_3; set => this._rec.Calti_3 = value; }
        public bool Calti_4 { get => this._rec.Calti_4; set => this._rec.Calti_4 = value; }
        public bool Calti_5 { get => this._rec.Calti_5; set => this._rec.Calti_5 = value; }
        public bool Calti_6 { get => this._rec.Calti_6; set => this._rec.Calti_6 = value; }
        /// <summary>
        /// Flg21_0 to Flg21_7 follow the eight-member flag pattern.
        /// </summary>
        public bool Flg21_0 { get => this._rec.Flg21_0; set => this._rec.Flg21_0 = value; }
        public bool Flg21_1 { get => this._rec.Flg21_1; set => this._rec.Flg21_1 = value; }
        public bool Flg21_2 { get => this._rec.Flg21_2; set => this._rec.Flg21_2 = value; }
        public bool Flg21_3 { get => this._rec.Flg21_3; set => this._rec.Flg21_3 = value; }
        public bool Flg21_4 { get => this._rec.Flg21_4; set => this._rec.Flg21_4 = value; }
        public bool Flg21_5 { get => this._rec.Flg21_5; set => this._rec.Flg21_5 = value; }
        public bool Flg21_6 { get => this._rec.Flg21_6; set => this._rec.Flg21_6 = value; }
        public bool Flg21_7 { get => this._rec.Flg21_7; set => this._rec.Flg21_7 = value; }
        /// <summary>
        /// Pct, Pibt and Sibt are single bytes, each forwarded with no range check beyond the byte
        /// type.
        /// </summary>
        public byte Pct { get => this._rec.Pct; set => this._rec.Pct = value; }
        public byte Pibt { get => this._rec.Pibt; set => this._rec.Pibt = value; }
        public byte Sibt { get => this._rec.Sibt; set => this._rec.Sibt = value; }
        /// <summary>
        /// Flg22_0 to Flg22_7 read and write separate record members.
        /// </summary>
        public bool Flg22_0 { get => this._rec.Flg22_0; set => this._rec.Flg22_0 = value; }
        public bool Flg22_1 { get => this._rec.Flg22_1; set => this._rec.Flg22_1 = value; }
        public bool Flg22_2 { get => this._rec.Flg22_2; set => this._rec.Flg22_2 = value; }
        public bool Flg22_3 { get => this._rec.Flg22_3; set => this._rec.Flg22_3 = value; }
        public bool Flg22_4 { get => this._rec.Flg22_4; set => this._rec.Flg22_4 = value; }
        public bool Flg22_5 { get => this._rec.Flg22_5; set => this._rec.Flg22_5 = value; }
        public bool Flg22_6 { get => this._rec.Flg22_6; set => this._rec.Flg22_6 = value; }
        public bool Flg22_7 { get => this._rec.Flg22_7; set => this._rec.Flg22_7 = value; }
        /// <summary>
        /// Ppis1 to Ppis3 are three independent ushorts, and Ppis4 appears much later in the class.
        /// Nothing in the model treats the four as a set.
        /// </summary>
        public ushort Ppis1 { get => this._rec.Ppis1; set => this._rec.Ppis1 = value; }
        public ushort Ppis2 { get => this._rec.Ppis2; set => this._rec.Ppis2 = value; }
        public ushort Ppis3 { get => this._rec.Ppis3; set => this._rec.Ppis3 = value; }
        /// <summary>
        /// Ponp and Pons, like Pons2 later, each convert their own field. Setting one does not copy
        /// its text into the others.
        /// </summary>
        public string Ponp { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Ponp); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Ponp); }
        public string Pons { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Pons); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Pons); }
        /// <summary>
        /// Flg23_0 to Flg23_7 are bool forwards.
        /// </summary>
        public bool Flg23_0 { get => this._rec.Flg23_0; set => this._rec.Flg23_0 = value; }
        public bool Flg23_1 { get => this._rec.Flg23_1; set => this._rec.Flg23_1 = value; }
        public bool Flg23_2 { get => this._rec.Flg23_2; set => this._rec.Flg23_2 = value; }
        public bool Flg23_3 { get => this._rec.Flg23_3; set => this._rec.Flg23_3 = value; }
        public bool Flg23_4 { get => this._rec.Flg23_4; set => this._rec.Flg23_4 = value; }
        public bool Flg23_5 { get => this._rec.Flg23_5; set => this._rec.Flg23_5 = value; }
        public bool Flg23_6 { get => this._rec.Flg23_6; set => this._rec.Flg23_6 = value; }
        public bool Flg23_7 { get => this._rec.Flg23_7; set => this._rec.Flg23_7 = value; }
        /// <summary>
        /// Defit is a single byte forward.
        /// </summary>
        public byte Defit { get => this._rec.Defit; set => this._rec.Defit = value; }
        /// <summary>
        /// This is the Span&lt;ushort&gt; pattern. Indexing counts ushort elements, not bytes, so
        /// element 3 starts at byte offset 6 of the underlying memory.
        /// MemoryMarshal.AsBytes(model.Csca) gives a byte view twice as long: 10 elements become 20
        /// bytes.
        /// </summary>
        public System.Span<ushort> Csca => this._rec.Csca;
        public System.Span<ushort> Cscqa => this._rec.Cscqa;
        public System.Span<ushort> Cscca => this._rec.Cscca;
        public System.Span<ushort> Csdca => this._rec.Csdca;
        /// <summary>
        /// Ocsa is one of five Span&lt;ushort&gt; members declared together. Each one comes from
        /// its own record member.
        /// </summary>
        public System.Span<ushort> Ocsa => this._rec.Ocsa;
        /// <summary>
        /// Picsm, Pifsm, Pccsm and Pcfsm are single bytes. No value in one limits the others.
        /// </summary>
        public byte Picsm { get => this._rec.Picsm; set => this._rec.Picsm = value; }
        public byte Pifsm { get => this._rec.Pifsm; set => this._rec.Pifsm = value; }
        public byte Pccsm { get => this._rec.Pccsm; set => this._rec.Pccsm = value; }
        public byte Pcfsm { get => this._rec.Pcfsm; set => this._rec.Pcfsm = value; }
        /// <summary>
        /// Csloc returns Span&lt;byte&gt;, while Cscus and the earlier Csca group return
        /// Span&lt;ushort&gt;. A copy between the two kinds does not compile without a conversion
        /// such as MemoryMarshal.Cast.
        /// </summary>
        public System.Span<byte> Csloc => this._rec.Csloc;
        public System.Span<ushort> Cscus => this._rec.Cscus;
        /// <summary>
        /// Flg24_0 to Flg24_7 follow the flag group pattern.
        /// </summary>
        public bool Flg24_0 { get => this._rec.Flg24_0; set => this._rec.Flg24_0 = value; }
        public bool Flg24_1 { get => this._rec.Flg24_1; set => this._rec.Flg24_1 = value; }
        public bool Flg24_2 { get => this._rec.Flg24_2; set => this._rec.Flg24_2 = value; }
        public bool Flg24_3 { get => this._rec.Flg24_3; set => this._rec.Flg24_3 = value; }
        public bool Flg24_4 { get => this._rec.Flg24_4; set => this._rec.Flg24_4 = value; }
        public bool Flg24_5 { get => this._rec.Flg24_5; set => this._rec.Flg24_5 = value; }
        public bool Flg24_6 { get => this._rec.Flg24_6; set => this._rec.Flg24_6 = value; }
        public bool Flg24_7 { get => this._rec.Flg24_7; set => this._rec.Flg24_7 = value; }
        /// <summary>
        /// Tpcg, Dmode and Dsrmo are byte forwards, each written on its own.
        /// </summary>
        public byte Tpcg { get => this._rec.Tpcg; set => this._rec.Tpcg = value; }
        public byte Dmode { get => this._rec.Dmode; set => this._rec.Dmode = value; }
        public byte Dsrmo { get => this._rec.Dsrmo; set => this._rec.Dsrmo = value; }
        /// <summary>
        /// This group has only four accessors, Stflg_0 to Stflg_3, so name-based code expecting
        /// eight suffixes finds just these.
        /// </summary>
        public bool Stflg_0 { get => this._rec.Stflg_0; set => this._rec.Stflg_0 = value; }
        public bool Stflg_1 { get => this._rec.Stflg_1; set => this._rec.Stflg_1 = value; }
        public bool Stflg_2 { get => this._rec.Stflg_2; set => this._rec.Stflg_2 = value; }
        public bool Stflg_3 { get => this._rec.Stflg_3; set => this._rec.Stflg_3 = value; }
        /// <summary>
        /// Flg25_0 to Flg25_7 are independent bool properties.
        /// </summary>
        public bool Flg25_0 { get => this._rec.Flg25_0; set => this._rec.Flg25_0 = value; }
        public bool Flg25_1 { get => this._rec.Flg25_1; set => this._rec.Flg25_1 = value; }
        public bool Flg25_2 { get => this._rec.Flg25_2; set => this._rec.Flg25_2 = value; }
        public bool Flg25_3 { get => this._rec.Flg25_3; set => this._rec.Flg25_3 = value; }
        public bool Flg25_4 { get => this._rec.Flg25_4; set => this._rec.Flg25_4 = value; }
        public bool Flg25_5 { get => this._rec.Flg25_5; set => this._rec.Flg25_5 = value; }
        public bool Flg25_6 { get => this._rec.Flg25_6; set => this._rec.Flg25_6 = value; }
        public bool Flg25_7 { get => this._rec.Flg25_7; set => this._rec.Flg25_7 = value; }
        /// <summary>
        /// Soord is a byte forward with no ordering logic of its own in the model.
        /// </summary>
        public byte Soord { get => this._rec.Soord; set => this._rec.Soord = value; }
        /// <summary>
        /// Flg26_0 to Flg26_7 each forward one record member.
        /// </summary>
        public bool Flg26_0 { get => this._rec.Flg26_0; set => this._rec.Flg26_0 = value; }
        public bool Flg26_1 { get => this._rec.Flg26_1; set => this._rec.Flg26_1 = value; }
        public bool Flg26_2 { get => this._rec.Flg26_2; set => this._rec.Flg26_2 = value; }
        public bool Flg26_3 { get => this._rec.Flg26_3; set => this._rec.Flg26_3 = value; }
        public bool Flg26_4 { get => this._rec.Flg26_4; set => this._rec.Flg26_4 = value; }
        public bool Flg26_5 { get => this._rec.Flg26_5; set => this._rec.Flg26_5 = value; }
        public bool Flg26_6 { get => this._rec.Flg26_6; set => this._rec.Flg26_6 = value; }
        public bool Flg26_7 { get => this._rec.Flg26_7; set => this._rec.Flg26_7 = value; }
        /// <summary>
        /// Urdps is a single byte forward.
        /// </summary>
        public byte Urdps { get => this._rec.Urdps; set => this._rec.Urdps = value; }
        /// <summary>
        /// Ktrn and Gtdn are uints. Subtracting one from the other in C# stays in uint arithmetic,
        /// so Gtdn − Ktrn with Ktrn larger wraps to a large positive number when unchecked. For
        /// example, 5 − 7 gives 4294967294.
        /// </summary>
        public uint Ktrn { get => this._rec.Ktrn; set => this._rec.Ktrn = value; }
        public uint Gtdn { get => this._rec.Gtdn; set => this._rec.Gtdn = value; }
        /// <summary>
        /// Ldbn and Ddd are ushort forwards, and neither is derived from the other.
        /// </summary>
        public ushort Ldbn { get => this._rec.Ldbn; set => this._rec.Ldbn = value; }
        public ushort Ddd { get => this._rec.Ddd; set => this._rec.Ddd = value; }
        /// <summary>
        /// Flg27_0 to Flg27_7 follow the flag group pattern.
        /// </summary>
        public bool Flg27_0 { get => this._rec.Flg27_0; set => this._rec.Flg27_0 = value; }
        public bool Flg27_1 { get => this._rec.Flg27_1; set => this._rec.Flg27_1 = value; }
        public bool Flg27_2 { get => this._rec.Flg27_2; set => this._rec.Flg27_2 = value; }
        public bool Flg27_3 { get => this._rec.Flg27_3; set => this._rec.Flg27_3 = value; }
        public bool Flg27_4 { get => this._rec.Flg27_4; set => this._rec.Flg27_4 = value; }
        public bool Flg27_5 { get => this._rec.Flg27_5; set => this._rec.Flg27_5 = value; }
        public bool Flg27_6 { get => this._rec.Flg27_6; set => this._rec.Flg27_6 = value; }
        public bool Flg27_7 { get => this._rec.Flg27_7; set => this._rec.Flg27_7 = value; }
        /// <summary>
        /// Cltrr is a uint forward, stored and returned unchanged.
        /// </summary>
        public uint Cltrr { get => this._rec.Cltrr; set => this._rec.Cltrr = value; }
        /// <summary>
        /// Dsloc, Drloc and Defsg are single bytes, each set directly.
        /// </summary>
        public byte Dsloc { get => this._rec.Dsloc; set => this._rec.Dsloc = value; }
        public byte Drloc { get => this._rec.Drloc; set => this._rec.Drloc = value; }
        public byte Defsg { get => this._rec.Defsg; set => this._rec.Defsg = value; }
        /// <summary>
        /// Flg28 properties follow the same bool forwarding as the other flag groups, one record
        /// member per property.
        /// </summary>
        public bool Flg28_0 { get => this._rec.Flg28_0; set => this._rec.Flg28_0 = value; }
        public bool Flg28_1 { get => this._rec.Flg28_1; set => this._rec.Flg28_1 = value; }
        public bool Flg28_3 { get => this._rec.Flg28_3; set => this._rec.Flg28_3 = value; }
        public bool Flg28_4 { get => this._rec.Flg28_4; set => this._rec.Flg28_4 = value; }
        public bool Flg28_5 { get => this._rec.Flg28_5; set => this._rec.Flg28_5 = value; }
        public bool Flg28_6 { get => this._rec.Flg28_6; set => this._rec.Flg28_6 = value; }
        public bool Flg28_7 { get => this._rec.Flg28_7; set => this._rec.Flg28_7 = value; }
        /// <summary>
        /// Avedn is returned as a span. Writing past its Length through the indexer throws, not
        /// resizes, because a span's length is fixed once obtained.
        /// </summary>
        public System.Span<byte> Avedn => this._rec.Avedn;
        /// <summary>
        /// Flg29_0 to Flg29_7 are bool forwards.
        /// </summary>
        public bool Flg29_0 { get => this._rec.Flg29_0; set => this._rec.Flg29_0 = value; }
        public bool Flg29_1 { get => this._rec.Flg29_1; set => this._rec.Flg29_1 = value; }
        public bool Flg29_2 { get => this._rec.Flg29_2; set => this._rec.Flg29_2 = value; }
        public bool Flg29_3 { get => this._rec.Flg29_3; set => this._rec.Flg29_3 = value; }
        public bool Flg29_4 { get => this._rec.Flg29_4; set => this._rec.Flg29_4 = value; }
        public bool Flg29_5 { get => this._rec.Flg29_5; set => this._rec.Flg29_5 = value; }
        public bool Flg29_6 { get => this._rec.Flg29_6; set => this._rec.Flg29_6 = value; }
        public bool Flg29_7 { get => this._rec.Flg29_7; set => this._rec.Flg29_7 = value; }
        /// <summary>
        /// Talar is a ushort forward.
        /// </summary>
        public ushort Talar { get => this._rec.Talar; set => this._rec.Talar = value; }
        /// <summary>
        /// Flg30_0 to Flg30_7 follow the flag group pattern.
        /// </summary>
        public bool Flg30_0 { get => this._rec.Flg30_0; set => this._rec.Flg30_0 = value; }
        public bool Flg30_1 { get => this._rec.Flg30_1; set => this._rec.Flg30_1 = value; }
        public bool Flg30_2 { get => this._rec.Flg30_2; set => this._rec.Flg30_2 = value; }
        public bool Flg30_3 { get => this._rec.Flg30_3; set => this._rec.Flg30_3 = value; }
        public bool Flg30_4 { get => this._rec.Flg30_4; set => this._rec.Flg30_4 = value; }
        public bool Flg30_5 { get => this._rec.Flg30_5; set => this._rec.Flg30_5 = value; }
        public bool Flg30_6 { get => this._rec.Flg30_6; set => this._rec.Flg30_6 = value; }
        public bool Flg30_7 { get => this._rec.Flg30_7; set => this._rec.Flg30_7 = value; }
        /// <summary>
        /// Ean is a converted text member. The model does not check its characters or verify any
        /// check digit.
        /// </summary>
        public string Ean { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Ean); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Ean); }
        /// <summary>
        /// Flg31_0 to Flg31_7 each forward one record member.
        /// </summary>
        public bool Flg31_0 { get => this._rec.Flg31_0; set => this._rec.Flg31_0 = value; }
        public bool Flg31_1 { get => this._rec.Flg31_1; set => this._rec.Flg31_1 = value; }
        public bool Flg31_2 { get => this._rec.Flg31_2; set => this._rec.Flg31_2 = value; }
        public bool Flg31_3 { get => this._rec.Flg31_3; set => this._rec.Flg31_3 = value; }
        public bool Flg31_4 { get => this._rec.Flg31_4; set => this._rec.Flg31_4 = value; }
        public bool Flg31_5 { get => this._rec.Flg31_5; set => this._rec.Flg31_5 = value; }
        public bool Flg31_6 { get => this._rec.Flg31_6; set => this._rec.Flg31_6 = value; }
        public bool Flg31_7 { get => this._rec.Flg31_7; set => this._rec.Flg31_7 = value; }
        /// <summary>
        /// Lcall is another byte span, handed out with no length guarantee from the model.
        /// </summary>
        public System.Span<byte> Lcall => this._rec.Lcall;
        /// <summary>
        /// Ebcsc and Stkid are uints. Later, Ebcscnv is a separate uint with no link to Ebcsc.
        /// </summary>
        public uint Ebcsc { get => this._rec.Ebcsc; set => this._rec.Ebcsc = value; }
        public uint Stkid { get => this._rec.Stkid; set => this._rec.Stkid = value; }
        /// <summary>
        /// Pons2 and Edref are independent text members converted through the same Kernel calls.
        /// </summary>
        public string Pons2 { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Pons2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Pons2); }
        public string Edref { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Edref); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Edref); }
        /// <summary>
        /// Ebcgc, Ebosc, Iecsm and Oecsm are byte forwards with no shared rule.
        /// </summary>
        public byte Ebcgc { get => this._rec.Ebcgc; set => this._rec.Ebcgc = value; }
        public byte Ebosc { get => this._rec.Ebosc; set => this._rec.Ebosc = value; }
        public byte Iecsm { get => this._rec.Iecsm; set => this._rec.Iecsm = value; }
        public byte Oecsm { get => this._rec.Oecsm; set => this._rec.Oecsm = value; }
        /// <summary>
        /// Edipr is converted on every read and write, and the byte Edidb next to it is not touched
        /// by its setter.
        /// </summary>
        public string Edipr { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Edipr); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Edipr); }
        public byte Edidb { get => this._rec.Edidb; set => this._rec.Edidb = value; }
        /// <summary>
        /// Flg32_0 to Flg32_7 follow the flag group pattern.
        /// </summary>
        public bool Flg32_0 { get => this._rec.Flg32_0; set => this._rec.Flg32_0 = value; }
        public bool Flg32_1 { get => this._rec.Flg32_1; set => this._rec.Flg32_1 = value; }
        public bool Flg32_2 { get => this._rec.Flg32_2; set => this._rec.Flg32_2 = value; }
        public bool Flg32_3 { get => this._rec.Flg32_3; set => this._rec.Flg32_3 = value; }
        public bool Flg32_4 { get => this._rec.Flg32_4; set => this._rec.Flg32_4 = value; }
        public bool Flg32_5 { get => this._rec.Flg32_5; set => this._rec.Flg32_5 = value; }
        public bool Flg32_6 { get => this._rec.Flg32_6; set => this._rec.Flg32_6 = value; }
        public bool Flg32_7 { get => this._rec.Flg32_7; set => this._rec.Flg32_7 = value; }
        /// <summary>
        /// Ceatd, Diao, Ittyd and Stksd are single bytes, each stored as given.
        /// </summary>
        public byte Ceatd { get => this._rec.Ceatd; set => this._rec.Ceatd = value; }
        public byte Diao { get => this._rec.Diao; set => this._rec.Diao = value; }
        public byte Ittyd { get => this._rec.Ittyd; set => this._rec.Ittyd = value; }
        public byte Stksd { get => this._rec.Stksd; set => this._rec.Stksd = value; }
        /// <summary>
        /// Mvar is a span member. Reading it has no side effect, and only writes through the
        /// returned span change the record.
        /// </summary>
        public System.Span<byte> Mvar => this._rec.Mvar;
        /// <summary>
        /// Flg33_0 to Flg33_7 are bool forwards.
        /// </summary>
        public bool Flg33_0 { get => this._rec.Flg33_0; set => this._rec.Flg33_0 = value; }
        public bool Flg33_1 { get => this._rec.Flg33_1; set => this._rec.Flg33_1 = value; }
        public bool Flg33_2 { get => this._rec.Flg33_2; set => this._rec.Flg33_2 = value; }
        public bool Flg33_3 { get => this._rec.Flg33_3; set => this._rec.Flg33_3 = value; }
        public bool Flg33_4 { get => this._rec.Flg33_4; set => this._rec.Flg33_4 = value; }
        public bool Flg33_5 { get => this._rec.Flg33_5; set => this._rec.Flg33_5 = value; }
        public bool Flg33_6 { get => this._rec.Flg33_6; set => this._rec.Flg33_6 = value; }
        public bool Flg33_7 { get => this._rec.Flg33_7; set => this._rec.Flg33_7 = value; }
        /// <summary>
        /// Namaa is a byte span. The model attaches no text encoding to it, so turning it into a
        /// string is the caller's choice.
        /// </summary>
        public System.Span<byte> Namaa => this._rec.Namaa;
        /// <summary>
        /// Flg34_0 to Flg34_7 follow the flag group pattern.
        /// </summary>
        public bool Flg34_0 { get => this._rec.Flg34_0; set => this._rec.Flg34_0 = value; }
        public bool Flg34_1 { get => this._rec.Flg34_1; set => this._rec.Flg34_1 = value; }
        public bool Flg34_2 { get => this._rec.Flg34_2; set => this._rec.Flg34_2 = value; }
        public bool Flg34_3 { get => this._rec.Flg34_3; set => this._rec.Flg34_3 = value; }
        public bool Flg34_4 { get => this._rec.Flg34_4; set => this._rec.Flg34_4 = value; }
        public bool Flg34_5 { get => this._rec.Flg34_5; set => this._rec.Flg34_5 = value; }
        public bool Flg34_6 { get => this._rec.Flg34_6; set => this._rec.Flg34_6 = value; }
        public bool Flg34_7 { get => this._rec.Flg34_7; set => this._rec.Flg34_7 = value; }
        /// <summary>
        /// Opgrs, Opgrl and Opinv are byte forwards.
        /// </summary>
        public byte Opgrs { get => this._rec.Opgrs; set => this._rec.Opgrs = value; }
        public byte Opgrl { get => this._rec.Opgrl; set => this._rec.Opgrl = value; }
        public byte Opinv { get => this._rec.Opinv; set => this._rec.Opinv = value; }
        /// <summary>
        /// Dpnac is a ushort forward, independent of Nac declared near the top.
        /// </summary>
        public ushort Dpnac { get => this._rec.Dpnac; set => this._rec.Dpnac = value; }
        /// <summary>
        /// This group has seven accessors, Nxd_0 to Nxd_6, one fewer than most flag groups here.
        /// </summary>
        public bool Nxd_0 { get => this._rec.Nxd_0; set => this._rec.Nxd_0 = value; }
        public bool Nxd_1 { get => this._rec.Nxd_1; set => this._rec.Nxd_1 = value; }
        public bool Nxd_2 { get => this._rec.Nxd_2; set => this._rec.Nxd_2 = value; }
        public bool Nxd_3 { get => this._rec.Nxd_3; set => this._rec.Nxd_3 = value; }
        public bool Nxd_4 { get => this._rec.Nxd_4; set => this._rec.Nxd_4 = value; }
        public bool Nxd_5 { get => this._rec.Nxd_5; set => this._rec.Nxd_5 = value; }
        public bool Nxd_6 { get => this._rec.Nxd_6; set => this._rec.Nxd_6 = value; }
        /// <summary>
        /// Sdcos is a byte forward, and Lpanid after it is a uint.
        /// </summary>
        public byte Sdcos { get => this._rec.Sdcos; set => this._rec.Sdcos = value; }
        public uint Lpanid { get => this._rec.Lpanid; set => this._rec.Lpanid = value; }
        /// <summary>
        /// Hsilf is a single byte forward.
        /// </summary>
        public byte Hsilf { get => this._rec.Hsilf; set => this._rec.Hsilf = value; }
        /// <summary>
        /// Flg35_0 to Flg35_7 each forward one record member.
        /// </summary>
        public bool Flg35_0 { get => this._rec.Flg35_0; set => this._rec.Flg35_0 = value; }
        public bool Flg35_1 { get => this._rec.Flg35_1; set => this._rec.Flg35_1 = value; }
        public bool Flg35_2 { get => this._rec.Flg35_2; set => this._rec.Flg35_2 = value; }
        public bool Flg35_3 { get => this._rec.Flg35_3; set => this._rec.Flg35_3 = value; }
        public bool Flg35_4 { get => this._rec.Flg35_4; set => this._rec.Flg35_4 = value; }
        public bool Flg35_5 { get => this._rec.Flg35_5; set => this._rec.Flg35_5 = value; }
        public bool Flg35_6 { get => this._rec.Flg35_6; set => this._rec.Flg35_6 = value; }
        public bool Flg35_7 { get => this._rec.Flg35_7; set => this._rec.Flg35_7 = value; }
        /// <summary>
        /// Dawarn is a byte and Datime is a ushort. Copying Datime into Dawarn needs an explicit
        /// cast that keeps only the low 8 bits, so 300 becomes 44.
        /// </summary>
        public byte Dawarn { get => this._rec.Dawarn; set => this._rec.Dawarn = value; }
        public ushort Datime { get => this._rec.Datime; set => this._rec.Datime = value; }
        /// <summary>
        /// Mccdd and Osint are byte forwards.
        /// </summary>
        public byte Mccdd { get => this._rec.Mccdd; set => this._rec.Mccdd = value; }
        public byte Osint { get => this._rec.Osint; set => this._rec.Osint = value; }
        /// <summary>
        /// Flg36_0 to Flg36_7 follow the flag group pattern.
        /// </summary>
        public bool Flg36_0 { get => this._rec.Flg36_0; set => this._rec.Flg36_0 = value; }
        public bool Flg36_1 { get => this._rec.Flg36_1; set => this._rec.Flg36_1 = value; }
        public bool Flg36_2 { get => this._rec.Flg36_2; set => this._rec.Flg36_2 = value; }
        public bool Flg36_3 { get => this._rec.Flg36_3; set => this._rec.Flg36_3 = value; }
        public bool Flg36_4 { get => this._rec.Flg36_4; set => this._rec.Flg36_4 = value; }
        public bool Flg36_5 { get => this._rec.Flg36_5; set => this._rec.Flg36_5 = value; }
        public bool Flg36_6 { get => this._rec.Flg36_6; set => this._rec.Flg36_6 = value; }
        public bool Flg36_7 { get => this._rec.Flg36_7; set => this._rec.Flg36_7 = value; }
        /// <summary>
        /// Ebrat is a uint forward, with no conversion or scaling applied in the model.
        /// </summary>
        public uint Ebrat { get => this._rec.Ebrat; set => this._rec.Ebrat = value; }
        /// <summary>
        /// Csp6 through Csp10 are five separate Span&lt;ushort&gt; members. Loops over them should
        /// be bounded by each span's own Length, as in for (int i = 0; i &lt; s.Length; i++),
        /// because the model fixes no count.
        /// </summary>
        public System.Span<ushort> Csp6 => this._rec.Csp6;
        public System.Span<ushort> Csp7 => this._rec.Csp7;
        public System.Span<ushort> Csp8 => this._rec.Csp8;
        public System.Span<ushort> Csp9 => this._rec.Csp9;
        public System.Span<ushort> Csp10 => this._rec.Csp10;
        /// <summary>
        /// Csdt is a converted text member. Cscrd after it is a raw byte span with no conversion.
        /// </summary>
        public string Csdt { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Csdt); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Csdt); }
        public System.Span<byte> Cscrd => this._rec.Cscrd;
        /// <summary>
        /// Flg37 and Flg38 are consecutive eight-member bool groups.
        /// </summary>
        public bool Flg37_0 { get => this._rec.Flg37_0; set => this._rec.Flg37_0 = value; }
        public bool Flg37_1 { get => this._rec.Flg37_1; set => this._rec.Flg37_1 = value; }
        public bool Flg37_2 { get => this._rec.Flg37_2; set => this._rec.Flg37_2 = value; }
        public bool Flg37_3 { get => this._rec.Flg37_3; set => this._rec.Flg37_3 = value; }
        public bool Flg37_4 { get => this._rec.Flg37_4; set => this._rec.Flg37_4 = value; }
        public bool Flg37_5 { get => this._rec.Flg37_5; set => this._rec.Flg37_5 = value; }
        public bool Flg37_6 { get => this._rec.Flg37_6; set => this._rec.Flg37_6 = value; }
        public bool Flg37_7 { get => this._rec.Flg37_7; set => this._rec.Flg37_7 = value; }
        public bool Flg38_0 { get => this._rec.Flg38_0; set => this._rec.Flg38_0 = value; }
        public bool Flg38_1 { get => this._rec.Flg38_1; set => this._rec.Flg38_1 = value; }
        public bool Flg38_2 { get => this._rec.Flg38_2; set => this._rec.Flg38_2 = value; }
        public bool Flg38_3 { get => this._rec.Flg38_3; set => this._rec.Flg38_3 = value; }
        public bool Flg38_4 { get => this._rec.Flg38_4; set => this._rec.Flg38_4 = value; }
        public bool Flg38_5 { get => this._rec.Flg38_5; set => this._rec.Flg38_5 = value; }
        public bool Flg38_6 { get => this._rec.Flg38_6; set => this._rec.Flg38_6 = value; }
        public bool Flg38_7 { get => this._rec.Flg38_7; set => this._rec.Flg38_7 = value; }
        /// <summary>
        /// Poddd and Dnpi are ushort forwards.
        /// </summary>
        public ushort Poddd { get => this._rec.Poddd; set => this._rec.Poddd = value; }
        public ushort Dnpi { get => this._rec.Dnpi; set => this._rec.Dnpi = value; }
        /// <summary>
        /// Drgstk and Drgpwl are bytes. Drgpwd later is a separate byte with its own record member.
        /// </summary>
        public byte Drgstk { get => this._rec.Drgstk; set => this._rec.Drgstk = value; }
        public byte Drgpwl { get => this._rec.Drgpwl; set => this._rec.Drgpwl = value; }
        /// <summary>
        /// Flg39_0 to Flg39_7 follow the flag group pattern.
        /// </summary>
        public bool Flg39_0 { get => this._rec.Flg39_0; set => this._rec.Flg39_0 = value; }
        public bool Flg39_1 { get => this._rec.Flg39_1; set => this._rec.Flg39_1 = value; }
        public bool Flg39_2 { get => this._rec.Flg39_2; set => this._rec.Flg39_2 = value; }
        public bool Flg39_3 { get => this._rec.Flg39_3; set => this._rec.Flg39_3 = value; }
        public bool Flg39_4 { get => this._rec.Flg39_4; set => this._rec.Flg39_4 = value; }
        public bool Flg39_5 { get => this._rec.Flg39_5; set => this._rec.Flg39_5 = value; }
        public bool Flg39_6 { get => this._rec.Flg39_6; set => this._rec.Flg39_6 = value; }
        public bool Flg39_7 { get => this._rec.Flg39_7; set => this._rec.Flg39_7 = value; }
        /// <summary>
        /// The bytes from Disl to Dpwsp are read and written one at a time.
        /// </summary>
        public byte Disl { get => this._rec.Disl; set => this._rec.Disl = value; }
        public byte Didpt { get => this._rec.Didpt; set => this._rec.Didpt = value; }
        public byte Dicc { get => this._rec.Dicc; set => this._rec.Dicc = value; }
        public byte Dors { get => this._rec.Dors; set => this._rec.Dors = value; }
        public byte Dcint { get => this._rec.Dcint; set => this._rec.Dcint = value; }
        public byte Ccint { get => this._rec.Ccint; set => this._rec.Ccint = value; }
        public byte Dpwsp { get => this._rec.Dpwsp; set => this._rec.Dpwsp = value; }
        /// <summary>
        /// Ccna is a ushort, and Pxsvr is a byte.
        /// </summary>
        public ushort Ccna { get => this._rec.Ccna; set => this._rec.Ccna = value; }
        public byte Pxsvr { get => this._rec.Pxsvr; set => this._rec.Pxsvr = value; }
        /// <summary>
        /// Flg40_0 to Flg40_7 are bool forwards.
        /// </summary>
        public bool Flg40_0 { get => this._rec.Flg40_0; set => this._rec.Flg40_0 = value; }
        public bool Flg40_1 { get => this._rec.Flg40_1; set => this._rec.Flg40_1 = value; }
        public bool Flg40_2 { get => this._rec.Flg40_2; set => this._rec.Flg40_2 = value; }
        public bool Flg40_3 { get => this._rec.Flg40_3; set => this._rec.Flg40_3 = value; }
        public bool Flg40_4 { get => this._rec.Flg40_4; set => this._rec.Flg40_4 = value; }
        public bool Flg40_5 { get => this._rec.Flg40_5; set => this._rec.Flg40_5 = value; }
        public bool Flg40_6 { get => this._rec.Flg40_6; set => this._rec.Flg40_6 = value; }
        public bool Flg40_7 { get => this._rec.Flg40_7; set => this._rec.Flg40_7 = value; }
        /// <summary>
        /// Pxam is a single byte forward.
        /// </summary>
        public byte Pxam { get => this._rec.Pxam; set => this._rec.Pxam = value; }
        /// <summary>
        /// Flg41, Flg42 and Flg43 are three consecutive eight-member groups, twenty-four separate
        /// properties in all.
        /// </summary>
        public bool Flg41_0 { get => this._rec.Flg41_0; set => this._rec.Flg41_0 = value; }
        public bool Flg41_1 { get => this._rec.Flg41_1; set => this._rec.Flg41_1 = value; }
        public bool Flg41_2 { get => this._rec.Flg41_2; set => this._rec.Flg41_2 = value; }
        public bool Flg41_3 { get => this._rec.Flg41_3; set => this._rec.Flg41_3 = value; }
        public bool Flg41_4 { get => this._rec.Flg41_4; set => this._rec.Flg41_4 = value; }
        public bool Flg41_5 { get => this._rec.Flg41_5; set => this._rec.Flg41_5 = value; }
        public bool Flg41_6 { get => this._rec.Flg41_6; set => this._rec.Flg41_6 = value; }
        public bool Flg41_7 { get => this._rec.Flg41_7; set => this._rec.Flg41_7 = value; }
        public bool Flg42_0 { get => this._rec.Flg42_0; set => this._rec.Flg42_0 = value; }
        public bool Flg42_1 { get => this._rec.Flg42_1; set => this._rec.Flg42_1 = value; }
        public bool Flg42_2 { get => this._rec.Flg42_2; set => this._rec.Flg42_2 = value; }
        public bool Flg42_3 { get => this._rec.Flg42_3; set => this._rec.Flg42_3 = value; }
        public bool Flg42_4 { get => this._rec.Flg42_4; set => this._rec.Flg42_4 = value; }
        public bool Flg42_5 { get => this._rec.Flg42_5; set => this._rec.Flg42_5 = value; }
        public bool Flg42_6 { get => this._rec.Flg42_6; set => this._rec.Flg42_6 = value; }
        public bool Flg42_7 { get => this._rec.Flg42_7; set => this._rec.Flg42_7 = value; }
        public bool Flg43_0 { get => this._rec.Flg43_0; set => this._rec.Flg43_0 = value; }
        public bool Flg43_1 { get => this._rec.Flg43_1; set => this._rec.Flg43_1 = value; }
        public bool Flg43_2 { get => this._rec.Flg43_2; set => this._rec.Flg43_2 = value; }
        public bool Flg43_3 { get => this._rec.Flg43_3; set => this._rec.Flg43_3 = value; }
        public bool Flg43_4 { get => this._rec.Flg43_4; set => this._rec.Flg43_4 = value; }
        public bool Flg43_5 { get => this._rec.Flg43_5; set => this._rec.Flg43_5 = value; }
        public bool Flg43_6 { get => this._rec.Flg43_6; set => this._rec.Flg43_6 = value; }
        public bool Flg43_7 { get => this._rec.Flg43_7; set => this._rec.Flg43_7 = value; }
        /// <summary>
        /// Abc_typ is a byte forward.
        /// </summary>
        public byte Abc_typ { get => this._rec.Abc_typ; set => this._rec.Abc_typ = value; }
        /// <summary>
        /// Ean13pfx is text and Ean13ctr is a uint. The model never changes one when the other is
        /// set, and it does not combine them.
        /// </summary>
        public string Ean13pfx { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Ean13pfx); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Ean13pfx); }
        public uint Ean13ctr { get => this._rec.Ean13ctr; set => this._rec.Ean13ctr = value; }
        /// <summary>
        /// The Pop_ bytes from Pop_prstk to Pop_prcsr have same-named counterparts with the Sop_
        /// prefix further down. The model links none of them, and only the Sop_ group has a mailer
        /// member.
        /// </summary>
        public byte Pop_prstk { get => this._rec.Pop_prstk; set => this._rec.Pop_prstk = value; }
        public byte Pop_pralt { get => this._rec.Pop_pralt; set => this._rec.Pop_pralt = value; }
        public byte Pop_prasr1 { get => this._rec.Pop_prasr1; set => this._rec.Pop_prasr1 = value; }
        public byte Pop_prasr2 { get => this._rec.Pop_prasr2; set => this._rec.Pop_prasr2 = value; }
        public byte Pop_prasr3 { get => this._rec.Pop_prasr3; set => this._rec.Pop_prasr3 = value; }
        public byte Pop_prasr4 { get => this._rec.Pop_prasr4; set => this._rec.Pop_prasr4 = value; }
        public byte Pop_prasr7 { get => this._rec.Pop_prasr7; set => this._rec.Pop_prasr7 = value; }
        public byte Pop_prspl { get => this._rec.Pop_prspl; set => this._rec.Pop_prspl = value; }
        public byte Pop_prcsr { get => this._rec.Pop_prcsr; set => this._rec.Pop_prcsr = value; }
        /// <summary>
        /// Dfbcprt, Drgpwd and Cmdedtab are byte forwards.
        /// </summary>
        public byte Dfbcprt { get => this._rec.Dfbcprt; set => this._rec.Dfbcprt = value; }
        public byte Drgpwd { get => this._rec.Drgpwd; set => this._rec.Drgpwd = value; }
        public byte Cmdedtab { get => this._rec.Cmdedtab; set => this._rec.Cmdedtab = value; }
        /// <summary>
        /// Ebcscnv is a uint forward.
        /// </summary>
        public uint Ebcscnv { get => this._rec.Ebcscnv; set => this._rec.Ebcscnv = value; }
        /// <summary>
        /// Flg44_0 to Flg44_7 follow the flag group pattern.
        /// </summary>
        public bool Flg44_0 { get => this._rec.Flg44_0; set => this._rec.Flg44_0 = value; }
        public bool Flg44_1 { get => this._rec.Flg44_1; set => this._rec.Flg44_1 = value; }
        public bool Flg44_2 { get => this._rec.Flg44_2; set => this._rec.Flg44_2 = value; }
        public bool Flg44_3 { get => this._rec.Flg44_3; set => this._rec.Flg44_3 = value; }
        public bool Flg44_4 { get => this._rec.Flg44_4; set => this._rec.Flg44_4 = value; }
        public bool Flg44_5 { get => this._rec.Flg44_5; set => this._rec.Flg44_5 = value; }
        public bool Flg44_6 { get => this._rec.Flg44_6; set => this._rec.Flg44_6 = value; }
        public bool Flg44_7 { get => this._rec.Flg44_7; set => this._rec.Flg44_7 = value; }
        /// <summary>
        /// Opsac0 is a different property from Opsac declared earlier, and each forwards its own
        /// record member.
        /// </summary>
        public byte Opsac0 { get => this._rec.Opsac0; set => this._rec.Opsac0 = value; }
        /// <summary>
        /// Kfdis is a byte span.
        /// </summary>
        public System.Span<byte> Kfdis => this._rec.Kfdis;
        /// <summary>
        /// Flg45_0 to Flg45_7 are bool forwards.
        /// </summary>
        public bool Flg45_0 { get => this._rec.Flg45_0; set => this._rec.Flg45_0 = value; }
        public bool Flg45_1 { get => this._rec.Flg45_1; set => this._rec.Flg45_1 = value; }
        public bool Flg45_2 { get => this._rec.Flg45_2; set => this._rec.Flg45_2 = value; }
        public bool Flg45_3 { get => this._rec.Flg45_3; set => this._rec.Flg45_3 = value; }
        public bool Flg45_4 { get => this._rec.Flg45_4; set => this._rec.Flg45_4 = value; }
        public bool Flg45_5 { get => this._rec.Flg45_5; set => this._rec.Flg45_5 = value; }
        public bool Flg45_6 { get => this._rec.Flg45_6; set => this._rec.Flg45_6 = value; }
        public bool Flg45_7 { get => this._rec.Flg45_7; set => this._rec.Flg45_7 = value; }
        /// <summary>
        /// Labr is a uint forward.
        /// </summary>
        public uint Labr { get => this._rec.Labr; set => this._rec.Labr = value; }
        /// <summary>
        /// Flg46_0 to Flg46_7 each forward one record member.
        /// </summary>
        public bool Flg46_0 { get => this._rec.Flg46_0; set => this._rec.Flg46_0 = value; }
        public bool Flg46_1 { get => this._rec.Flg46_1; set => this._rec.Flg46_1 = value; }
        public bool Flg46_2 { get => this._rec.Flg46_2; set => this._rec.Flg46_2 = value; }
        public bool Flg46_3 { get => this._rec.Flg46_3; set => this._rec.Flg46_3 = value; }
        public bool Flg46_4 { get => this._rec.Flg46_4; set => this._rec.Flg46_4 = value; }
        public bool Flg46_5 { get => this._rec.Flg46_5; set => this._rec.Flg46_5 = value; }
        public bool Flg46_6 { get => this._rec.Flg46_6; set => this._rec.Flg46_6 = value; }
        public bool Flg46_7 { get => this._rec.Flg46_7; set => this._rec.Flg46_7 = value; }
        /// <summary>
        /// The Sop_ bytes mirror the Pop_ names but are stored separately. Changing Sop_prstk
        /// leaves Pop_prstk as it was.
        /// </summary>
        public byte Sop_prstk { get => this._rec.Sop_prstk; set => this._rec.Sop_prstk = value; }
        public byte Sop_pralt { get => this._rec.Sop_pralt; set => this._rec.Sop_pralt = value; }
        public byte Sop_prasr1 { get => this._rec.Sop_prasr1; set => this._rec.Sop_prasr1 = value; }
        public byte Sop_prasr2 { get => this._rec.Sop_prasr2; set => this._rec.Sop_prasr2 = value; }
        public byte Sop_prasr3 { get => this._rec.Sop_prasr3; set => this._rec.Sop_prasr3 = value; }
        public byte Sop_prasr4 { get => this._rec.Sop_prasr4; set => this._rec.Sop_prasr4 = value; }
        public byte Sop_prasr7 { get => this._rec.Sop_prasr7; set => this._rec.Sop_prasr7 = value; }
        public byte Sop_prspl { get => this._rec.Sop_prspl; set => this._rec.Sop_prspl = value; }
        public byte Sop_prcsr { get => this._rec.Sop_prcsr; set => this._rec.Sop_prcsr = value; }
        public byte Sop_prmailer { get => this._rec.Sop_prmailer; set => this._rec.Sop_prmailer = value; }
        /// <summary>
        /// B2bdd is a byte forward.
        /// </summary>
        public byte B2bdd { get => this._rec.B2bdd; set => this._rec.B2bdd = value; }
        /// <summary>
        /// Flg47_0 to Flg47_7 follow the flag group pattern.
        /// </summary>
        public bool Flg47_0 { get => this._rec.Flg47_0; set => this._rec.Flg47_0 = value; }
        public bool Flg47_1 { get => this._rec.Flg47_1; set => this._rec.Flg47_1 = value; }
        public bool Flg47_2 { get => this._rec.Flg47_2; set => this._rec.Flg47_2 = value; }
        public bool Flg47_3 { get => this._rec.Flg47_3; set => this._rec.Flg47_3 = value; }
        public bool Flg47_4 { get => this._rec.Flg47_4; set => this._rec.Flg47_4 = value; }
        public bool Flg47_5 { get => this._rec.Flg47_5; set => this._rec.Flg47_5 = value; }
        public bool Flg47_6 { get => this._rec.Flg47_6; set => this._rec.Flg47_6 = value; }
        public bool Flg47_7 { get => this._rec.Flg47_7; set => this._rec.Flg47_7 = value; }
        /// <summary>
        /// Defatype is a byte and Wccna is a ushort.
        /// </summary>
        public byte Defatype { get => this._rec.Defatype; set => this._rec.Defatype = value; }
        public ushort Wccna { get => this._rec.Wccna; set => this._rec.Wccna = value; }
        /// <summary>
        /// Ldnno is a byte span.
        /// </summary>
        public System.Span<byte> Ldnno => this._rec.Ldnno;
        /// <summary>
        /// Pmeth is a byte, Min_life is a ushort, and Pkexit, Pst and Pqst are bytes. Each is
        /// independent.
        /// </summary>
        public byte Pmeth { get => this._rec.Pmeth; set => this._rec.Pmeth = value; }
        public ushort Min_life { get => this._rec.Min_life; set => this._rec.Min_life = value; }
        public byte Pkexit { get => this._rec.Pkexit; set => this._rec.Pkexit = value; }
        public byte Pst { get => this._rec.Pst; set => this._rec.Pst = value; }
        public byte Pqst { get => this._rec.Pqst; set => this._rec.Pqst = value; }
        /// <summary>
        /// Flg48_0 to Flg48_7 are bool forwards.
        /// </summary>
        public bool Flg48_0 { get => this._rec.Flg48_0; set => this._rec.Flg48_0 = value; }
        public bool Flg48_1 { get => this._rec.Flg48_1; set => this._rec.Flg48_1 = value; }
        public bool Flg48_2 { get => this._rec.Flg48_2; set => this._rec.Flg48_2 = value; }
        public bool Flg48_3 { get => this._rec.Flg48_3; set => this._rec.Flg48_3 = value; }
        public bool Flg48_4 { get => this._rec.Flg48_4; set => this._rec.Flg48_4 = value; }
        public bool Flg48_5 { get => this._rec.Flg48_5; set => this._rec.Flg48_5 = value; }
        public bool Flg48_6 { get => this._rec.Flg48_6; set => this._rec.Flg48_6 = value; }
        public bool Flg48_7 { get => this._rec.Flg48_7; set => this._rec.Flg48_7 = value; }
        /// <summary>
        /// Stadat is a second Date2 member. Like Doopc, it passes through whole, and no rule in the
        /// model orders the two dates.
        /// </summary>
        public Kernel.Datatypes.Date2 Stadat { get => this._rec.Stadat; set => this._rec.Stadat = value; }
        /// <summary>
        /// Stkimg, Mdqday and Dnlin are byte forwards.
        /// </summary>
        public byte Stkimg { get => this._rec.Stkimg; set => this._rec.Stkimg = value; }
        public byte Mdqday { get => this._rec.Mdqday; set => this._rec.Mdqday = value; }
        public byte Dnlin { get => this._rec.Dnlin; set => this._rec.Dnlin = value; }
        /// <summary>
        /// Flg49_0 to Flg49_7 follow the flag group pattern.
        /// </summary>
        public bool Flg49_0 { get => this._rec.Flg49_0; set => this._rec.Flg49_0 = value; }
        public bool Flg49_1 { get => this._rec.Flg49_1; set => this._rec.Flg49_1 = value; }
        public bool Flg49_2 { get => this._rec.Flg49_2; set => this._rec.Flg49_2 = value; }
        public bool Flg49_3 { get => this._rec.Flg49_3; set => this._rec.Flg49_3 = value; }
        public bool Flg49_4 { get => this._rec.Flg49_4; set => this._rec.Flg49_4 = value; }
        public bool Flg49_5 { get => this._rec.Flg49_5; set => this._rec.Flg49_5 = value; }
        public bool Flg49_6 { get => this._rec.Flg49_6; set => this._rec.Flg49_6 = value; }
        public bool Flg49_7 { get => this._rec.Flg49_7; set => this._rec.Flg49_7 = value; }
        /// <summary>
        /// Pkpgc is a ushort forward.
        /// </summary>
        public ushort Pkpgc { get => this._rec.Pkpgc; set => this._rec.Pkpgc = value; }
        /// <summary>
        /// Flg50_0 to Flg50_7 each forward one record member.
        /// </summary>
        public bool Flg50_0 { get => this._rec.Flg50_0; set => this._rec.Flg50_0 = value; }
        public bool Flg50_1 { get => this._rec.Flg50_1; set => this._rec.Flg50_1 = value; }
        public bool Flg50_2 { get => this._rec.Flg50_2; set => this._rec.Flg50_2 = value; }
        public bool Flg50_3 { get => this._rec.Flg50_3; set => this._rec.Flg50_3 = value; }
        public bool Flg50_4 { get => this._rec.Flg50_4; set => this._rec.Flg50_4 = value; }
        public bool Flg50_5 { get => this._rec.Flg50_5; set => this._rec.Flg50_5 = value; }
        public bool Flg50_6 { get => this._rec.Flg50_6; set => this._rec.Flg50_6 = value; }
        public bool Flg50_7 { get => this._rec.Flg50_7; set => this._rec.Flg50_7 = value; }
        /// <summary>
        /// Sopoloc1 to Sopoloc3 are bytes, and Sopolval is a byte span. The model keeps no link
        /// between the three locations and the span.
        /// </summary>
        public byte Sopoloc1 { get => this._rec.Sopoloc1; set => this._rec.Sopoloc1 = value; }
        public byte Sopoloc2 { get => this._rec.Sopoloc2; set => this._rec.Sopoloc2 = value; }
        public byte Sopoloc3 { get => this._rec.Sopoloc3; set => this._rec.Sopoloc3 = value; }
        public System.Span<byte> Sopolval => this._rec.Sopolval;
        /// <summary>
        /// Fsgrlf is a byte forward.
        /// </summary>
        public byte Fsgrlf { get => this._rec.Fsgrlf; set => this._rec.Fsgrlf = value; }
        /// <summary>
        /// Flg51_0 to Flg51_7 are bool forwards.
        /// </summary>
        public bool Flg51_0 { get => this._rec.Flg51_0; set => this._rec.Flg51_0 = value; }
        public bool Flg51_1 { get => this._rec.Flg51_1; set => this._rec.Flg51_1 = value; }
        public bool Flg51_2 { get => this._rec.Flg51_2; set => this._rec.Flg51_2 = value; }
        public bool Flg51_3 { get => this._rec.Flg51_3; set => this._rec.Flg51_3 = value; }
        public bool Flg51_4 { get => this._rec.Flg51_4; set => this._rec.Flg51_4 = value; }
        public bool Flg51_5 { get => this._rec.Flg51_5; set => this._rec.Flg51_5 = value; }
        public bool Flg51_6 { get => this._rec.Flg51_6; set => this._rec.Flg51_6 = value; }
        public bool Flg51_7 { get => this._rec.Flg51_7; set => this._rec.Flg51_7 = value; }
        /// <summary>
        /// Hgrblf is a byte, and Bratt and Ppna are ushorts.
        /// </summary>
        public byte Hgrblf { get => this._rec.Hgrblf; set => this._rec.Hgrblf = value; }
        public ushort Bratt { get => this._rec.Bratt; set => this._rec.Bratt = value; }
        public ushort Ppna { get => this._rec.Ppna; set => this._rec.Ppna = value; }
        /// <summary>
        /// Flg52_0 to Flg52_7 follow the flag group pattern.
        /// </summary>
        public bool Flg52_0 { get => this._rec.Flg52_0; set => this._rec.Flg52_0 = value; }
        public bool Flg52_1 { get => this._rec.Flg52_1; set => this._rec.Flg52_1 = value; }
        public bool Flg52_2 { get => this._rec.Flg52_2; set => this._rec.Flg52_2 = value; }
        public bool Flg52_3 { get => this._rec.Flg52_3; set => this._rec.Flg52_3 = value; }
        public bool Flg52_4 { get => this._rec.Flg52_4; set => this._rec.Flg52_4 = value; }
        public bool Flg52_5 { get => this._rec.Flg52_5; set => this._rec.Flg52_5 = value; }
        public bool Flg52_6 { get => this._rec.Flg52_6; set => this._rec.Flg52_6 = value; }
        public bool Flg52_7 { get => this._rec.Flg52_7; set => this._rec.Flg52_7 = value; }
        /// <summary>
        /// Bowos is a byte, and Alcacert is a converted text member.
        /// </summary>
        public byte Bowos { get => this._rec.Bowos; set => this._rec.Bowos = value; }
        public string Alcacert { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Alcacert); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Alcacert); }
        /// <summary>
        /// Cqna is a ushort, Stkline is a byte, and Lb36so is a uint.
        /// </summary>
        public ushort Cqna { get => this._rec.Cqna; set => this._rec.Cqna = value; }
        public byte Stkline { get => this._rec.Stkline; set => this._rec.Stkline = value; }
        public uint Lb36so { get => this._rec.Lb36so; set => this._rec.Lb36so = value; }
        /// <summary>
        /// Flg53 and Flg54 are consecutive eight-member bool groups.
        /// </summary>
        public bool Flg53_0 { get => this._rec.Flg53_0; set => this._rec.Flg53_0 = value; }
        public bool Flg53_1 { get => this._rec.Flg53_1; set => this._rec.Flg53_1 = value; }
        public bool Flg53_2 { get => this._rec.Flg53_2; set => this._rec.Flg53_2 = value; }
        public bool Flg53_3 { get => this._rec.Flg53_3; set => this._rec.Flg53_3 = value; }
        public bool Flg53_4 { get => this._rec.Flg53_4; set => this._rec.Flg53_4 = value; }
        public bool Flg53_5 { get => this._rec.Flg53_5; set => this._rec.Flg53_5 = value; }
        public bool Flg53_6 { get => this._rec.Flg53_6; set => this._rec.Flg53_6 = value; }
        public bool Flg53_7 { get => this._rec.Flg53_7; set => this._rec.Flg53_7 = value; }
        public bool Flg54_0 { get => this._rec.Flg54_0; set => this._rec.Flg54_0 = value; }
        public bool Flg54_1 { get => this._rec.Flg54_1; set => this._rec.Flg54_1 = value; }
        public bool Flg54_2 { get => this._rec.Flg54_2; set => this._rec.Flg54_2 = value; }
        public bool Flg54_3 { get => this._rec.Flg54_3; set => this._rec.Flg54_3 = value; }
        public bool Flg54_4 { get => this._rec.Flg54_4; set => this._rec.Flg54_4 = value; }
        public bool Flg54_5 { get => this._rec.Flg54_5; set => this._rec.Flg54_5 = value; }
        public bool Flg54_6 { get => this._rec.Flg54_6; set => this._rec.Flg54_6 = value; }
        public bool Flg54_7 { get => this._rec.Flg54_7; set => this._rec.Flg54_7 = value; }
        /// <summary>
        /// The R-prefixed members from Rshgt to Regtbgc come as ushort pairs, most followed by a
        /// text member. The model treats each as an independent value and keeps no link between the
        /// two ushorts of a pair or between them and the text.
        /// </summary>
        public ushort Rshgt { get => this._rec.Rshgt; set => this._rec.Rshgt = value; }
        public ushort Rswdth { get => this._rec.Rswdth; set => this._rec.Rswdth = value; }
        public string Rsbgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Rsbgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Rsbgc); }
        public ushort Rsthgt { get => this._rec.Rsthgt; set => this._rec.Rsthgt = value; }
        public ushort Rstwdth { get => this._rec.Rstwdth; set => this._rec.Rstwdth = value; }
        public string Rstbgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Rstbgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Rstbgc); }
        public ushort Rehgt { get => this._rec.Rehgt; set => this._rec.Rehgt = value; }
        public ushort Rewdth { get => this._rec.Rewdth; set => this._rec.Rewdth = value; }
        public string Rebgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Rebgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Rebgc); }
        public ushort Rethgt { get => this._rec.Rethgt; set => this._rec.Rethgt = value; }
        public ushort Retwdth { get => this._rec.Retwdth; set => this._rec.Retwdth = value; }
        public string Retbgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Retbgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Retbgc); }
        public ushort Reghgt { get => this._rec.Reghgt; set => this._rec.Reghgt = value; }
        public ushort Regwdth { get => this._rec.Regwdth; set => this._rec.Regwdth = value; }
        public string Regbgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Regbgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Regbgc); }
        public ushort Regthgt { get => this._rec.Regthgt; set => this._rec.Regthgt = value; }
        public ushort Regtwdth { get => this._rec.Regtwdth; set => this._rec.Regtwdth = value; }
        public string Regtbgc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Regtbgc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Regtbgc); }
        /// <summary>
        /// Rsphgt through Regpwdth are three more ushort pairs with no text member after them.
        /// </summary>
        public ushort Rsphgt { get => this._rec.Rsphgt; set => this._rec.Rsphgt = value; }
        public ushort Rspwdth { get => this._rec.Rspwdth; set => this._rec.Rspwdth = value; }
        public ushort Rephgt { get => this._rec.Rephgt; set => this._rec.Rephgt = value; }
        public ushort Repwdth { get => this._rec.Repwdth; set => this._rec.Repwdth = value; }
        public ushort Regphgt { get => this._rec.Regphgt; set => this._rec.Regphgt = value; }
        public ushort Regpwdth { get => this._rec.Regpwdth; set => this._rec.Regpwdth = value; }
        /// <summary>
        /// Sdrlen is a byte forward. No text member here is trimmed or checked against it.
        /// </summary>
        public byte Sdrlen { get => this._rec.Sdrlen; set => this._rec.Sdrlen = value; }
        /// <summary>
        /// Flg55_0 to Flg55_7 follow the flag group pattern.
        /// </summary>
        public bool Flg55_0 { get => this._rec.Flg55_0; set => this._rec.Flg55_0 = value; }
        public bool Flg55_1 { get => this._rec.Flg55_1; set => this._rec.Flg55_1 = value; }
        public bool Flg55_2 { get => this._rec.Flg55_2; set => this._rec.Flg55_2 = value; }
        public bool Flg55_3 { get => this._rec.Flg55_3; set => this._rec.Flg55_3 = value; }
        public bool Flg55_4 { get => this._rec.Flg55_4; set => this._rec.Flg55_4 = value; }
        public bool Flg55_5 { get => this._rec.Flg55_5; set => this._rec.Flg55_5 = value; }
        public bool Flg55_6 { get => this._rec.Flg55_6; set => this._rec.Flg55_6 = value; }
        public bool Flg55_7 { get => this._rec.Flg55_7; set => this._rec.Flg55_7 = value; }
        /// <summary>
        /// Uom is a converted text member, separate from Uomfr.
        /// </summary>
        public string Uom { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Uom); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Uom); }
        /// <summary>
        /// Amna is a ushort forward.
        /// </summary>
        public ushort Amna { get => this._rec.Amna; set => this._rec.Amna = value; }
        /// <summary>
        /// Flg56_0 to Flg56_7 are bool forwards.
        /// </summary>
        public bool Flg56_0 { get => this._rec.Flg56_0; set => this._rec.Flg56_0 = value; }
        public bool Flg56_1 { get => this._rec.Flg56_1; set => this._rec.Flg56_1 = value; }
        public bool Flg56_2 { get => this._rec.Flg56_2; set => this._rec.Flg56_2 = value; }
        public bool Flg56_3 { get => this._rec.Flg56_3; set => this._rec.Flg56_3 = value; }
        public bool Flg56_4 { get => this._rec.Flg56_4; set => this._rec.Flg56_4 = value; }
        public bool Flg56_5 { get => this._rec.Flg56_5; set => this._rec.Flg56_5 = value; }
        public bool Flg56_6 { get => this._rec.Flg56_6; set => this._rec.Flg56_6 = value; }
        public bool Flg56_7 { get => this._rec.Flg56_7; set => this._rec.Flg56_7 = value; }
        /// <summary>
        /// Delchgrelopt and Ebv are byte forwards.
        /// </summary>
        public byte Delchgrelopt { get => this._rec.Delchgrelopt; set => this._rec.Delchgrelopt = value; }
        public byte Ebv { get => this._rec.Ebv; set => this._rec.Ebv = value; }
        /// <summary>
        /// Flg57 and Flg58 are consecutive eight-member groups.
        /// </summary>
        public bool Flg57_0 { get => this._rec.Flg57_0; set => this._rec.Flg57_0 = value; }
        public bool Flg57_1 { get => this._rec.Flg57_1; set => this._rec.Flg57_1 = value; }
        public bool Flg57_2 { get => this._rec.Flg57_2; set => this._rec.Flg57_2 = value; }
        public bool Flg57_3 { get => this._rec.Flg57_3; set => this._rec.Flg57_3 = value; }
        public bool Flg57_4 { get => this._rec.Flg57_4; set => this._rec.Flg57_4 = value; }
        public bool Flg57_5 { get => this._rec.Flg57_5; set => this._rec.Flg57_5 = value; }
        public bool Flg57_6 { get => this._rec.Flg57_6; set => this._rec.Flg57_6 = value; }
        public bool Flg57_7 { get => this._rec.Flg57_7; set => this._rec.Flg57_7 = value; }
        public bool Flg58_0 { get => this._rec.Flg58_0; set => this._rec.Flg58_0 = value; }
        public bool Flg58_1 { get => this._rec.Flg58_1; set => this._rec.Flg58_1 = value; }
        public bool Flg58_2 { get => this._rec.Flg58_2; set => this._rec.Flg58_2 = value; }
        public bool Flg58_3 { get => this._rec.Flg58_3; set => this._rec.Flg58_3 = value; }
        public bool Flg58_4 { get => this._rec.Flg58_4; set => this._rec.Flg58_4 = value; }
        public bool Flg58_5 { get => this._rec.Flg58_5; set => this._rec.Flg58_5 = value; }
        public bool Flg58_6 { get => this._rec.Flg58_6; set => this._rec.Flg58_6 = value; }
        public bool Flg58_7 { get => this._rec.Flg58_7; set => this._rec.Flg58_7 = value; }
        /// <summary>
        /// Scostat and Rscstat are byte forwards.
        /// </summary>
        public byte Scostat { get => this._rec.Scostat; set => this._rec.Scostat = value; }
        public byte Rscstat { get => this._rec.Rscstat; set => this._rec.Rscstat = value; }
        /// <summary>
        /// Ppis4 sits far from Ppis1 to Ppis3 in declaration order. That has no effect at run time,
        /// because properties hold no storage, so their order here neither sets nor reflects any
        /// layout.
        /// </summary>
        public ushort Ppis4 { get => this._rec.Ppis4; set => this._rec.Ppis4 = value; }
        /// <summary>
        /// Flg59_0 to Flg59_7 follow the flag group pattern.
        /// </summary>
        public bool Flg59_0 { get => this._rec.Flg59_0; set => this._rec.Flg59_0 = value; }
        public bool Flg59_1 { get => this._rec.Flg59_1; set => this._rec.Flg59_1 = value; }
        public bool Flg59_2 { get => this._rec.Flg59_2; set => this._rec.Flg59_2 = value; }
        public bool Flg59_3 { get => this._rec.Flg59_3; set => this._rec.Flg59_3 = value; }
        public bool Flg59_4 { get => this._rec.Flg59_4; set => this._rec.Flg59_4 = value; }
        public bool Flg59_5 { get => this._rec.Flg59_5; set => this._rec.Flg59_5 = value; }
        public bool Flg59_6 { get => this._rec.Flg59_6; set => this._rec.Flg59_6 = value; }
        public bool Flg59_7 { get => this._rec.Flg59_7; set => this._rec.Flg59_7 = value; }
        /// <summary>
        /// Eccc is a converted text member, and Rswc is a byte.
        /// </summary>
        public string Eccc { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Eccc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Eccc); }
        public byte Rswc { get => this._rec.Rswc; set => this._rec.Rswc = value; }
        /// <summary>
        /// Flg60_0 to Flg60_7 are bool forwards.
        /// </summary>
        public bool Flg60_0 { get => this._rec.Flg60_0; set => this._rec.Flg60_0 = value; }
        public bool Flg60_1 { get => this._rec.Flg60_1; set => this._rec.Flg60_1 = value; }
        public bool Flg60_2 { get => this._rec.Flg60_2; set => this._rec.Flg60_2 = value; }
        public bool Flg60_3 { get => this._rec.Flg60_3; set => this._rec.Flg60_3 = value; }
        public bool Flg60_4 { get => this._rec.Flg60_4; set => this._rec.Flg60_4 = value; }
        public bool Flg60_5 { get => this._rec.Flg60_5; set => this._rec.Flg60_5 = value; }
        public bool Flg60_6 { get => this._rec.Flg60_6; set => this._rec.Flg60_6 = value; }
        public bool Flg60_7 { get => this._rec.Flg60_7; set => this._rec.Flg60_7 = value; }
        /// <summary>
        /// Despite its name, Parse is a ushort property that only forwards the record member. It
        /// parses nothing.
        /// </summary>
        public ushort Parse { get => this._rec.Parse; set => this._rec.Parse = value; }
        /// <summary>
        /// B1rlbl is a byte forward.
        /// </summary>
        public byte B1rlbl { get => this._rec.B1rlbl; set => this._rec.B1rlbl = value; }
        /// <summary>
        /// Flg61, Flg62 and Flg63 are three consecutive eight-member groups.
        /// </summary>
        public bool Flg61_0 { get => this._rec.Flg61_0; set => this._rec.Flg61_0 = value; }
        public bool Flg61_1 { get => this._rec.Flg61_1; set => this._rec.Flg61_1 = value; }
        public bool Flg61_2 { get => this._rec.Flg61_2; set => this._rec.Flg61_2 = value; }
        public bool Flg61_3 { get => this._rec.Flg61_3; set => this._rec.Flg61_3 = value; }
        public bool Flg61_4 { get => this._rec.Flg61_4; set => this._rec.Flg61_4 = value; }
        public bool Flg61_5 { get => this._rec.Flg61_5; set => this._rec.Flg61_5 = value; }
        public bool Flg61_6 { get => this._rec.Flg61_6; set => this._rec.Flg61_6 = value; }
        public bool Flg61_7 { get => this._rec.Flg61_7; set => this._rec.Flg61_7 = value; }
        public bool Flg62_0 { get => this._rec.Flg62_0; set => this._rec.Flg62_0 = value; }
        public bool Flg62_1 { get => this._rec.Flg62_1; set => this._rec.Flg62_1 = value; }
        public bool Flg62_2 { get => this._rec.Flg62_2; set => this._rec.Flg62_2 = value; }
        public bool Flg62_3 { get => this._rec.Flg62_3; set => this._rec.Flg62_3 = value; }
        public bool Flg62_4 { get => this._rec.Flg62_4; set => this._rec.Flg62_4 = value; }
        public bool Flg62_5 { get => this._rec.Flg62_5; set => this._rec.Flg62_5 = value; }
        public bool Flg62_6 { get => this._rec.Flg62_6; set => this._rec.Flg62_6 = value; }
        public bool Flg62_7 { get => this._rec.Flg62_7; set => this._rec.Flg62_7 = value; }
        public bool Flg63_0 { get => this._rec.Flg63_0; set => this._rec.Flg63_0 = value; }
        public bool Flg63_1 { get => this._rec.Flg63_1; set => this._rec.Flg63_1 = value; }
        public bool Flg63_2 { get => this._rec.Flg63_2; set => this._rec.Flg63_2 = value; }
        public bool Flg63_3 { get => this._rec.Flg63_3; set => this._rec.Flg63_3 = value; }
        public bool Flg63_4 { get => this._rec.Flg63_4; set => this._rec.Flg63_4 = value; }
        public bool Flg63_5 { get => this._rec.Flg63_5; set => this._rec.Flg63_5 = value; }
        public bool Flg63_6 { get => this._rec.Flg63_6; set => this._rec.Flg63_6 = value; }
        public bool Flg63_7 { get => this._rec.Flg63_7; set => this._rec.Flg63_7 = value; }
        /// <summary>
        /// Slstyp, Sldtyp, Plstyp and Pldtyp are byte forwards.
        /// </summary>
        public byte Slstyp { get => this._rec.Slstyp; set => this._rec.Slstyp = value; }
        public byte Sldtyp { get => this._rec.Sldtyp; set => this._rec.Sldtyp = value; }
        public byte Plstyp { get => this._rec.Plstyp; set => this._rec.Plstyp = value; }
        public byte Pldtyp { get => this._rec.Pldtyp; set => this._rec.Pldtyp = value; }
        /// <summary>
        /// Kdmc and Sdmc are ushorts, and Slsite is a byte.
        /// </summary>
        public ushort Kdmc { get => this._rec.Kdmc; set => this._rec.Kdmc = value; }
        public ushort Sdmc { get => this._rec.Sdmc; set => this._rec.Sdmc = value; }
        public byte Slsite { get => this._rec.Slsite; set => this._rec.Slsite = value; }
        /// <summary>
        /// Dfm_ptype is a byte, and the three Dfm_ ushorts after it are independent of it and of
        /// each other.
        /// </summary>
        public byte Dfm_ptype { get => this._rec.Dfm_ptype; set => this._rec.Dfm_ptype = value; }
        public ushort Dfm_npback { get => this._rec.Dfm_npback; set => this._rec.Dfm_npback = value; }
        public ushort Dfm_npfwd { get => this._rec.Dfm_npfwd; set => this._rec.Dfm_npfwd = value; }
        public ushort Dfm_npxcus { get => this._rec.Dfm_npxcus; set => this._rec.Dfm_npxcus = value; }
        /// <summary>
        /// Dpst is a byte forward.
        /// </summary>
        public byte Dpst { get => this._rec.Dpst; set => this._rec.Dpst = value; }
        /// <summary>
        /// Flg64_0 to Flg64_7 follow the flag group pattern.
        /// </summary>
        public bool Flg64_0 { get => this._rec.Flg64_0; set => this._rec.Flg64_0 = value; }
        public bool Flg64_1 { get => this._rec.Flg64_1; set => this._rec.Flg64_1 = value; }
        public bool Flg64_2 { get => this._rec.Flg64_2; set => this._rec.Flg64_2 = value; }
        public bool Flg64_3 { get => this._rec.Flg64_3; set => this._rec.Flg64_3 = value; }
        public bool Flg64_4 { get => this._rec.Flg64_4; set => this._rec.Flg64_4 = value; }
        public bool Flg64_5 { get => this._rec.Flg64_5; set => this._rec.Flg64_5 = value; }
        public bool Flg64_6 { get => this._rec.Flg64_6; set => this._rec.Flg64_6 = value; }
        public bool Flg64_7 { get => this._rec.Flg64_7; set => this._rec.Flg64_7 = value; }
        /// <summary>
        /// Home_iata is a converted text member. The model checks neither its length nor its
        /// characters.
        /// </summary>
        public string Home_iata { get => Kernel.Datatypes.Text.ToStringUnpadded(this._rec.Home_iata); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, this._rec.Home_iata); }
        /// <summary>
        /// Flg65_0 to Flg65_7 are bool forwards.
        /// </summary>
        public bool Flg65_0 { get => this._rec.Flg65_0; set => this._rec.Flg65_0 = value; }
        public bool Flg65_1 { get => this._rec.Flg65_1; set => this._rec.Flg65_1 = value; }
        public bool Flg65_2 { get => this._rec.Flg65_2; set => this._rec.Flg65_2 = value; }
        public bool Flg65_3 { get => this._rec.Flg65_3; set => this._rec.Flg65_3 = value; }
        public bool Flg65_4 { get => this._rec.Flg65_4; set => this._rec.Flg65_4 = value; }
        public bool Flg65_5 { get => this._rec.Flg65_5; set => this._rec.Flg65_5 = value; }
        public bool Flg65_6 { get => this._rec.Flg65_6; set => this._rec.Flg65_6 = value; }
        public bool Flg65_7 { get => this._rec.Flg65_7; set => this._rec.Flg65_7 = value; }
        /// <summary>
        /// Stk_repliref is a byte forward.
        /// </summary>
        public byte Stk_repliref { get => this._rec.Stk_repliref; set => this._rec.Stk_repliref = value; }
        /// <summary>
        /// Flg66_0 to Flg66_7 each forward one record member.
        /// </summary>
        public bool Flg66_0 { get => this._rec.Flg66_0; set => this._rec.Flg66_0 = value; }
        public bool Flg66_1 { get => this._rec.Flg66_1; set => this._rec.Flg66_1 = value; }
        public bool Flg66_2 { get => this._rec.Flg66_2; set => this._rec.Flg66_2 = value; }
        public bool Flg66_3 { get => this._rec.Flg66_3; set => this._rec.Flg66_3 = value; }
        public bool Flg66_4 { get => this._rec.Flg66_4; set => this._rec.Flg66_4 = value; }
        public bool Flg66_5 { get => this._rec.Flg66_5; set => this._rec.Flg66_5 = value; }
        public bool Flg66_6 { get => this._rec.Flg66_6; set => this._rec.Flg66_6 = value; }
        public bool Flg66_7 { get => this._rec.Flg66_7; set => this._rec.Flg66_7 = value; }
        /// <summary>
        /// Lasn is a uint forward.
        /// </summary>
        public uint Lasn { get => this._rec.Lasn; set => this._rec.Lasn = value; }
        /// <summary>
        /// Flg67 and Flg68 are consecutive eight-member groups.
        /// </summary>
        public bool Flg67_0 { get => this._rec.Flg67_0; set => this._rec.Flg67_0 = value; }
        public bool Flg67_1 { get => this._rec.Flg67_1; set => this._rec.Flg67_1 = value; }
        public bool Flg67_2 { get => this._rec.Flg67_2; set => this._rec.Flg67_2 = value; }
        public bool Flg67_3 { get => this._rec.Flg67_3; set => this._rec.Flg67_3 = value; }
        public bool Flg67_4 { get => this._rec.Flg67_4; set => this._rec.Flg67_4 = value; }
        public bool Flg67_5 { get => this._rec.Flg67_5; set => this._rec.Flg67_5 = value; }
        public bool Flg67_6 { get => this._rec.Flg67_6; set => this._rec.Flg67_6 = value; }
        public bool Flg67_7 { get => this._rec.Flg67_7; set => this._rec.Flg67_7 = value; }
        public bool Flg68_0 { get => this._rec.Flg68_0; set => this._rec.Flg68_0 = value; }
        public bool Flg68_1 { get => this._rec.Flg68_1; set => this._rec.Flg68_1 = value; }
        public bool Flg68_2 { get => this._rec.Flg68_2; set => this._rec.Flg68_2 = value; }
        public bool Flg68_3 { get => this._rec.Flg68_3; set => this._rec.Flg68_3 = value; }
        public bool Flg68_4 { get => this._rec.Flg68_4; set => this._rec.Flg68_4 = value; }
        public bool Flg68_5 { get => this._rec.Flg68_5; set => this._rec.Flg68_5 = value; }
        public bool Flg68_6 { get => this._rec.Flg68_6; set => this._rec.Flg68_6 = value; }
        public bool Flg68_7 { get => this._rec.Flg68_7; set => this._rec.Flg68_7 = value; }
        /// <summary>
        /// Sdd is a byte, and Last_prtbn is a uint.
        /// </summary>
        public byte Sdd { get => this._rec.Sdd; set => this._rec.Sdd = value; }
        public uint Last_prtbn { get => this._rec.Last_prtbn; set => this._rec.Last_prtbn = value; }
        /// <summary>
        /// Defcusretloc is a byte forward.
        /// </summary>
        public byte Defcusretloc { get => this._rec.Defcusretloc; set => this._rec.Defcusretloc = value; }
        /// <summary>
        /// This member is returned as raw bytes like the other spans. The model does no numeric
        /// interpretation, so any value carried in these bytes has to be decoded by the caller.
        /// </summary>
        public System.Span<byte> Defsettlepercent => this._rec.Defsettlepercent;
        /// <summary>
        /// This is the last flag group. Like the others it is written one bool at a time, and each
        /// write lands immediately, because the model has no batching or commit step.
        /// </summary>
        public bool Flg69_0 { get => this._rec.Flg69_0; set => this._rec.Flg69_0 = value; }
        public bool Flg69_1 { get => this._rec.Flg69_1; set => this._rec.Flg69_1 = value; }
        public bool Flg69_2 { get => this._rec.Flg69_2; set => this._rec.Flg69_2 = value; }
        public bool Flg69_3 { get => this._rec.Flg69_3; set => this._rec.Flg69_3 = value; }
        public bool Flg69_4 { get => this._rec.Flg69_4; set => this._rec.Flg69_4 = value; }
        public bool Flg69_5 { get => this._rec.Flg69_5; set => this._rec.Flg69_5 = value; }
        public bool Flg69_6 { get => this._rec.Flg69_6; set => this._rec.Flg69_6 = value; }
        public bool Flg69_7 { get => this._rec.Flg69_7; set => this._rec.Flg69_7 = value; }
    }
}
