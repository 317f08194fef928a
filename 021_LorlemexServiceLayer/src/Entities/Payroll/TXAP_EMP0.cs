/*
 * Maps a fixed 1024-byte binary record onto named fields so that callers can read and write each
 * part of it in place. Every field sits at an explicit byte offset. Text and numeric areas are
 * exposed as byte spans over small inline buffer structs, single bytes and Date2 values as get/set
 * properties, and flag bytes as one boolean property per bit. There is no parsing or validation.
 * Each accessor returns or stores raw bytes at its offset, so callers own the encoding of every
 * field.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Explicit layout with Size = 1024 fixes both the total length and the place of each field.
    /// The whole struct can therefore be read from or written to a 1024-byte block as one unit.
    /// Each offset equals the previous field's start plus its size. For example, Ref is 0 plus 6,
    /// so Title starts at 6, and Title is 6 plus 4, so Init starts at 10. Any change to one size
    /// has to shift every later offset, or fields will overlap.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal struct TXAP_EMP0
    {
        /// <summary>
        /// Offset 0. This 6-byte area comes first in the record, so a reader that looks only at the
        /// leading bytes sees it before any other field.
        /// </summary>
        [FieldOffset(0)]  private RefBuffer _ref;
        [FieldOffset(6)]  private TitleBuffer _title;
        [FieldOffset(10)] private InitBuffer _init;
        [FieldOffset(13)] private ForeBuffer _fore;
        [FieldOffset(38)] private SurnmBuffer _surnm;
        /// <summary>
        /// Single-byte fields such as this one take one offset slot. Marit therefore follows at 60,
        /// directly after this byte at 59.
        /// </summary>
        [FieldOffset(59)] private byte _sex;
        [FieldOffset(60)] private byte _marit;
        /// <summary>
        /// The next fields start at 64 and 67, so the layout gives each Date2 exactly three bytes.
        /// If Date2 ever grew past three bytes, it would overlap the field that follows it at this
        /// explicit offset.
        /// </summary>
        [FieldOffset(61)] private Date2 _birth;
        [FieldOffset(64)] private Date2 _start;
        [FieldOffset(67)] private Date2 _leave;
        /// <summary>
        /// Nino begins at 70, right after the third of the three consecutive Date2 slots at 61, 64
        /// and 67. The arithmetic is 61 + 3 × 3 = 70.
        /// </summary>
        [FieldOffset(70)] private NinoBuffer _nino;
        [FieldOffset(79)] private byte _nicat;
        [FieldOffset(80)] private TaxcdBuffer _taxcd;
        [FieldOffset(85)] private byte _week1;
        /// <summary>
        /// This is the largest area in the record at 180 bytes, running from 86 to 265. Telno
        /// starts at 266 because 86 + 180 = 266.
        /// </summary>
        [FieldOffset(86)] private NamaaBuffer _namaa;
        [FieldOffset(266)] private TelnoBuffer _telno;
        [FieldOffset(281)] private EmailBuffer _email;
        [FieldOffset(331)] private WrkemBuffer _wrkem;
        /// <summary>
        /// The 68 bytes from 381 to 448 are exposed only as a raw span. The struct gives them no
        /// further structure.
        /// </summary>
        [FieldOffset(381)] private Sp1Buffer _sp1;
        /// <summary>
        /// Only bits 0 to 2 of this byte have properties, Spbpfb_0 to Spbpfb_2. Bits 3 to 7 are not
        /// reachable through this struct except by writing the whole record.
        /// </summary>
        [FieldOffset(449)] private byte _spbpfb;
        [FieldOffset(450)] private SpbpavBuffer _spbpav;
        [FieldOffset(454)] private Date2 _spbpsd;
        [FieldOffset(457)] private SpbppnBuffer _spbppn;
        [FieldOffset(459)] private SpbpyrBuffer _spbpyr;
        [FieldOffset(461)] private SpbprcBuffer _spbprc;
        [FieldOffset(463)] private SpbpppBuffer _spbppp;
        [FieldOffset(465)] private C1anicpBuffer _c1anicp;
        [FieldOffset(470)] private C1anicyBuffer _c1anicy;
        [FieldOffset(475)] private byte _onoki;
        [FieldOffset(476)] private NationBuffer _nation;
        [FieldOffset(478)] private DeptBuffer _dept;
        [FieldOffset(484)] private CostcBuffer _costc;
        /// <summary>
        /// Offsets 488 to 492 are five consecutive single-byte fields, each exposed as a plain byte
        /// property.
        /// </summary>
        [FieldOffset(488)] private byte _dep;
        [FieldOffset(489)] private byte _ccc;
        [FieldOffset(490)] private byte _freq;
        [FieldOffset(491)] private byte _stat;
        [FieldOffset(492)] private byte _holwk;
        [FieldOffset(493)] private RateBuffer _rate;
        [FieldOffset(497)] private byte _paym;
        [FieldOffset(498)] private BankBuffer _bank;
        [FieldOffset(518)] private BrchBuffer _brch;
        [FieldOffset(538)] private SortBuffer _sort;
        [FieldOffset(546)] private AcnmBuffer _acnm;
        [FieldOffset(566)] private AcnoBuffer _acno;
        [FieldOffset(576)] private BacnoBuffer _bacno;
        [FieldOffset(584)] private byte _bacat;
        [FieldOffset(585)] private BacrfBuffer _bacrf;
        [FieldOffset(603)] private PrevgBuffer _prevg;
        [FieldOffset(608)] private PrevtBuffer _prevt;
        /// <summary>
        /// From here to Bikpr, 21 five-byte areas run back to back. They start at 603 and end at
        /// 603 + 21 × 5 = 708, which is where Dirad begins.
        /// </summary>
        [FieldOffset(613)] private GtytdBuffer _gtytd;
        [FieldOffset(618)] private TpytdBuffer _tpytd;
        [FieldOffset(623)] private GtlpBuffer _gtlp;
        [FieldOffset(628)] private TplpBuffer _tplp;
        [FieldOffset(633)] private TaxrwBuffer _taxrw;
        [FieldOffset(638)] private TpyyrBuffer _tpyyr;
        [FieldOffset(643)] private TpdyrBuffer _tpdyr;
        [FieldOffset(648)] private TpperBuffer _tpper;
        [FieldOffset(653)] private PpperBuffer _ppper;
        [FieldOffset(658)] private GpperBuffer _gpper;
        [FieldOffset(663)] private PenprBuffer _penpr;
        [FieldOffset(668)] private TaxprBuffer _taxpr;
        [FieldOffset(673)] private NicprBuffer _nicpr;
        [FieldOffset(678)] private OpperBuffer _opper;
        [FieldOffset(683)] private OdperBuffer _odper;
        [FieldOffset(688)] private RndcfBuffer _rndcf;
        [FieldOffset(693)] private ApperBuffer _apper;
        [FieldOffset(698)] private GeperBuffer _geper;
        [FieldOffset(703)] private BikprBuffer _bikpr;
        /// <summary>
        /// Dirad and Dirrd are two adjacent three-byte Date2 slots at 708 and 711. Dpytd then
        /// begins at 714.
        /// </summary>
        [FieldOffset(708)] private Date2 _dirad;
        [FieldOffset(711)] private Date2 _dirrd;
        [FieldOffset(714)] private DpytdBuffer _dpytd;
        [FieldOffset(719)] private byte _holdy;
        [FieldOffset(720)] private HolbfBuffer _holbf;
        [FieldOffset(723)] private HpaprBuffer _hpapr;
        [FieldOffset(725)] private HpatdBuffer _hpatd;
        [FieldOffset(729)] private byte _smpfb;
        [FieldOffset(730)] private SmpavBuffer _smpav;
        [FieldOffset(734)] private byte _shpp;
        [FieldOffset(735)] private PretoBuffer _preto;
        [FieldOffset(738)] private PreerBuffer _preer;
        [FieldOffset(748)] private Date2 _preld;
        [FieldOffset(751)] private byte _prepn;
        [FieldOffset(752)] private PretcBuffer _pretc;
        /// <summary>
        /// Fb4 and Fb3 are whole flag bytes at 758 and 759. Each has a property for every one of
        /// its eight bits.
        /// </summary>
        [FieldOffset(758)] private byte _fb4;
        [FieldOffset(759)] private byte _fb3;
        [FieldOffset(760)] private SmpppBuffer _smppp;
        /// <summary>
        /// Respd follows directly after the 39-byte Smppp: 760 + 39 = 799. The same 39-then-13
        /// pattern repeats three more times, at 838/877, 890/929 and 942/981.
        /// </summary>
        [FieldOffset(799)] private RespdBuffer _respd;
        [FieldOffset(812)] private byte _fb1;
        [FieldOffset(813)] private byte _fb2;
        [FieldOffset(814)] private byte _itype;
        [FieldOffset(815)] private byte _sp2;
        /// <summary>
        /// Only bits 0 to 6 of this byte have properties, Sspqd_0 to Sspqd_6. Bit 7 has no accessor
        /// here.
        /// </summary>
        [FieldOffset(816)] private byte _sspqd;
        [FieldOffset(817)] private SspecBuffer _sspec;
        [FieldOffset(822)] private Date2 _sdlpe;
        [FieldOffset(825)] private SspwkBuffer _sspwk;
        [FieldOffset(827)] private Sp3Buffer _sp3;
        [FieldOffset(833)] private PretpBuffer _pretp;
        [FieldOffset(837)] private byte _smp;
        [FieldOffset(838)] private SmppnBuffer _smppn;
        [FieldOffset(877)] private RespnBuffer _respn;
        [FieldOffset(890)] private SmpyrBuffer _smpyr;
        [FieldOffset(929)] private ResyrBuffer _resyr;
        [FieldOffset(942)] private SmprcBuffer _smprc;
        [FieldOffset(981)] private ResrcBuffer _resrc;
        [FieldOffset(994)] private HolexBuffer _holex;
        /// <summary>
        /// This two-byte ushort starts at the odd offset 997. Explicit layout permits this because
        /// it places the field exactly where the attribute says. The value uses the machine's
        /// native byte order, like any struct field read in place.
        /// </summary>
        [FieldOffset(997)] private ushort _deptc;
        [FieldOffset(999)] private Sp4Buffer _sp4;
        [FieldOffset(1007)] private PayptBuffer _paypt;
        [FieldOffset(1010)] private HolhrBuffer _holhr;
        [FieldOffset(1014)] private Sp5Buffer _sp5;
        /// <summary>
        /// Fpd is the last Date2 slot, at 1017 to 1019. It leaves exactly four bytes for Pregp.
        /// </summary>
        [FieldOffset(1017)] private Date2 _fpd;
        /// <summary>
        /// The last field ends at 1020 + 4 = 1024, which matches Size = 1024. This leaves no
        /// trailing padding and no spare bytes in the record.
        /// </summary>
        [FieldOffset(1020)] private PregpBuffer _pregp;

        /// <summary>
        /// MemoryMarshal.CreateSpan takes a reference to the buffer's single declared byte and
        /// stretches it to 6 bytes. The remaining bytes are the padding that RefBuffer's Size adds.
        /// The span aliases this struct's own storage, so writes through it change the record
        /// itself. A copy of the struct has separate bytes that are not affected.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref._ref, 6);

        public Span<byte> Title => MemoryMarshal.CreateSpan(ref _title._title, 4);

        public Span<byte> Init => MemoryMarshal.CreateSpan(ref _init._init, 3);

        public Span<byte> Fore => MemoryMarshal.CreateSpan(ref _fore._fore, 25);

        public Span<byte> Surnm => MemoryMarshal.CreateSpan(ref _surnm._surnm, 21);

        /// <summary>
        /// Byte properties read and write the raw value with no range check. Any value from 0 to
        /// 255 is stored as given.
        /// </summary>
        public byte Sex
        {
            get => _sex;
            set => _sex = value;
        }

        public byte Marit
        {
            get => _marit;
            set => _marit = value;
        }

        /// <summary>
        /// Date2 is stored and returned by value. Changing a returned Date2 does not affect the
        /// record until it is assigned back through the setter.
        /// </summary>
        public Date2 Birth
        {
            get => _birth;
            set => _birth = value;
        }

        public Date2 Start
        {
            get => _start;
            set => _start = value;
        }

        public Date2 Leave
        {
            get => _leave;
            set => _leave = value;
        }

        /// <summary>
        /// The 9-byte length here must match NinoBuffer's Size. The two numbers are written
        /// separately, so a larger length would let the span run into the next field, Nicat at 79.
        /// </summary>
        public Span<byte> Nino => MemoryMarshal.CreateSpan(ref _nino._nino, 9);

        public byte Nicat
        {
            get => _nicat;
            set => _nicat = value;
        }

        public Span<byte> Taxcd => MemoryMarshal.CreateSpan(ref _taxcd._taxcd, 5);

        public byte Week1
        {
            get => _week1;
            set => _week1 = value;
        }

        /// <summary>
        /// This span covers 180 bytes, matching NamaaBuffer's Size. It is the longest span the
        /// struct hands out.
        /// </summary>
        public Span<byte> Namaa => MemoryMarshal.CreateSpan(ref _namaa._namaa, 180);

        public Span<byte> Telno => MemoryMarshal.CreateSpan(ref _telno._telno, 15);

        public Span<byte> Email => MemoryMarshal.CreateSpan(ref _email._email, 50);

        public Span<byte> Wrkem => MemoryMarshal.CreateSpan(ref _wrkem._wrkem, 50);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1._sp1, 68);

        /// <summary>
        /// Each flag property passes a one-bit mask, 1 &lt;&lt; n, to the Bit helpers on the same
        /// byte. Here n = 0 gives mask 1. Spbpfb_2 passes 1 &lt;&lt; 2 = 4, and Smpfb_7 passes 1
        /// &lt;&lt; 7 = 128.
        /// </summary>
        public bool Spbpfb_0
        {
            get => Bit.IsSet(_spbpfb, 1 << 0);
            // The byte is passed by ref so the helper can change the field inside this struct
            // rather than a copy. This only has an effect when the property is used on a variable
            // or storage location, not on a temporary copy.
            set => Bit.Set(ref _spbpfb, 1 << 0, value);
        }

        public bool Spbpfb_1
        {
            get => Bit.IsSet(_spbpfb, 1 << 1);
            set => Bit.Set(ref _spbpfb, 1 << 1, value);
        }

        public bool Spbpfb_2
        {
            get => Bit.IsSet(_spbpfb, 1 << 2);
            set => Bit.Set(ref _spbpfb, 1 << 2, value);
        }

        /// <summary>
        /// Spbpav is four bytes at offset 450, immediately after the flag byte at 449.
        /// </summary>
        public Span<byte> Spbpav => MemoryMarshal.CreateSpan(ref _spbpav._spbpav, 4);

        public Date2 Spbpsd
        {
            get => _spbpsd;
            set => _spbpsd = value;
        }

        /// <summary>
        /// Spbppn, Spbpyr, Spbprc and Spbppp are four consecutive two-byte spans covering offsets
        /// 457 to 464.
        /// </summary>
        public Span<byte> Spbppn => MemoryMarshal.CreateSpan(ref _spbppn._spbppn, 2);

        public Span<byte> Spbpyr => MemoryMarshal.CreateSpan(ref _spbpyr._spbpyr, 2);

        public Span<byte> Spbprc => MemoryMarshal.CreateSpan(ref _spbprc._spbprc, 2);

        public Span<byte> Spbppp => MemoryMarshal.CreateSpan(ref _spbppp._spbppp, 2);

        /// <summary>
        /// C1anicp and C1anicy are two five-byte areas at 465 and 470. They are exposed only as raw
        /// bytes, like the 21 five-byte areas later in the record.
        /// </summary>
        public Span<byte> C1anicp => MemoryMarshal.CreateSpan(ref _c1anicp._c1anicp, 5);

        public Span<byte> C1anicy => MemoryMarshal.CreateSpan(ref _c1anicy._c1anicy, 5);

        public byte Onoki
        {
            get => _onoki;
            set => _onoki = value;
        }

        public Span<byte> Nation => MemoryMarshal.CreateSpan(ref _nation._nation, 2);

        public Span<byte> Dept => MemoryMarshal.CreateSpan(ref _dept._dept, 6);

        public Span<byte> Costc => MemoryMarshal.CreateSpan(ref _costc._costc, 4);

        public byte Dep
        {
            get => _dep;
            set => _dep = value;
        }

        public byte Ccc
        {
            get => _ccc;
            set => _ccc = value;
        }

        public byte Freq
        {
            get => _freq;
            set => _freq = value;
        }

        public byte Stat
        {
            get => _stat;
            set => _stat = value;
        }

        public byte Holwk
        {
            get => _holwk;
            set => _holwk = value;
        }

        /// <summary>
        /// The 4-byte Rate span sits between the Holwk byte at 492 and the Paym byte at 497.
        /// </summary>
        public Span<byte> Rate => MemoryMarshal.CreateSpan(ref _rate._rate, 4);

        public byte Paym
        {
            get => _paym;
            set => _paym = value;
        }

        /// <summary>
        /// Bank through Bacrf form a run of raw text-sized spans: 20, 20, 8, 20, 10, 8 and 18
        /// bytes. The single Bacat byte at 584 sits between Bacno and Bacrf.
        /// </summary>
        public Span<byte> Bank => MemoryMarshal.CreateSpan(ref _bank._bank, 20);

        public Span<byte> Brch => MemoryMarshal.CreateSpan(ref _brch._brch, 20);

        public Span<byte> Sort => MemoryMarshal.CreateSpan(ref _sort._sort, 8);

        public Span<byte> Acnm => MemoryMarshal.CreateSpan(ref _acnm._acnm, 20);

        public Span<byte> Acno => MemoryMarshal.CreateSpan(ref _acno._acno, 10);

        public Span<byte> Bacno => MemoryMarshal.CreateSpan(ref _bacno._bacno, 8);

        public byte Bacat
        {
            get => _bacat;
            set => _bacat = value;
        }

        public Span<byte> Bacrf => MemoryMarshal.CreateSpan(ref _bacrf._bacrf, 18);

        /// <summary>
        /// This is the first of the 21 equal five-byte spans. Every one of them from Prevg to Bikpr
        /// uses the same length, 5, matching its buffer's Size.
        /// </summary>
        public Span<byte> Prevg => MemoryMarshal.CreateSpan(ref _prevg._prevg, 5);

        public Span<byte> Prevt => MemoryMarshal.CreateSpan(ref _prevt._prevt, 5);

        public Span<byte> Gtytd => MemoryMarshal.CreateSpan(ref _gtytd._gtytd, 5);

        public Span<byte> Tpytd => MemoryMarshal.CreateSpan(ref _tpytd._tpytd, 5);

        public Span<byte> Gtlp => MemoryMarshal.CreateSpan(ref _gtlp._gtlp, 5);

        public Span<byte> Tplp => MemoryMarshal.CreateSpan(ref _tplp._tplp, 5);

        public Span<byte> Taxrw => MemoryMarshal.CreateSpan(ref _taxrw._taxrw, 5);

        public Span<byte> Tpyyr => MemoryMarshal.CreateSpan(ref _tpyyr._tpyyr, 5);

        public Span<byte> Tpdyr => MemoryMarshal.CreateSpan(ref _tpdyr._tpdyr, 5);

        public Span<byte> Tpper => MemoryMarshal.CreateSpan(ref _tpper._tpper, 5);

        public Span<byte> Ppper => MemoryMarshal.CreateSpan(ref _ppper._ppper, 5);

        public Span<byte> Gpper => MemoryMarshal.CreateSpan(ref _gpper._gpper, 5);

        public Span<byte> Penpr => MemoryMarshal.CreateSpan(ref _penpr._penpr, 5);

        public Span<byte> Taxpr => MemoryMarshal.CreateSpan(ref _taxpr._taxpr, 5);

        public Span<byte> Nicpr => MemoryMarshal.CreateSpan(ref _nicpr._nicpr, 5);

        public Span<byte> Opper => MemoryMarshal.CreateSpan(ref _opper._opper, 5);

        public Span<byte> Odper => MemoryMarshal.CreateSpan(ref _odper._odper, 5);

        public Span<byte> Rndcf => MemoryMarshal.CreateSpan(ref _rndcf._rndcf, 5);

        public Span<byte> Apper => MemoryMarshal.CreateSpan(ref _apper._apper, 5);

        public Span<byte> Geper => MemoryMarshal.CreateSpan(ref _geper._geper, 5);

        public Span<byte> Bikpr => MemoryMarshal.CreateSpan(ref _bikpr._bikpr, 5);

        public Date2 Dirad
        {
            get => _dirad;
            set => _dirad = value;
        }

        public Date2 Dirrd
        {
            get => _dirrd;
            set => _dirrd = value;
        }

        /// <summary>
        /// Dpytd is another five-byte span, at 714. It is set apart from the earlier run by the two
        /// Date2 slots.
        /// </summary>
        public Span<byte> Dpytd => MemoryMarshal.CreateSpan(ref _dpytd._dpytd, 5);

        public byte Holdy
        {
            get => _holdy;
            set => _holdy = value;
        }

        public Span<byte> Holbf => MemoryMarshal.CreateSpan(ref _holbf._holbf, 3);

        public Span<byte> Hpapr => MemoryMarshal.CreateSpan(ref _hpapr._hpapr, 2);

        public Span<byte> Hpatd => MemoryMarshal.CreateSpan(ref _hpatd._hpatd, 4);

        /// <summary>
        /// Smpfb is a full flag byte. Smpfb_0 through Smpfb_7 cover all eight bits, so setting
        /// every property to true corresponds to a byte value of 255 if the helpers set only the
        /// masked bit.
        /// </summary>
        public bool Smpfb_0
        {
            get => Bit.IsSet(_smpfb, 1 << 0);
            set => Bit.Set(ref _smpfb, 1 << 0, value);
        }

        public bool Smpfb_1
        {
            get => Bit.IsSet(_smpfb, 1 << 1);
            set => Bit.Set(ref _smpfb, 1 << 1, value);
        }

        public bool Smpfb_2
        {
            get => Bit.IsSet(_smpfb, 1 << 2);
            set => Bit.Set(ref _smpfb, 1 << 2, value);
        }

        public bool Smpfb_3
        {
            get => Bit.IsSet(_smpfb, 1 << 3);
            set => Bit.Set(ref _smpfb, 1 << 3, value);
        }

        public bool Smpfb_4
        {
            get => Bit.IsSet(_smpfb, 1 << 4);
            set => Bit.Set(ref _smpfb, 1 << 4, value);
        }

        public bool Smpfb_5
        {
            get => Bit.IsSet(_smpfb, 1 << 5);
            set => Bit.Set(ref _smpfb, 1 << 5, value);
        }

        public bool Smpfb_6
        {
            get => Bit.IsSet(_smpfb, 1 << 6);
            set => Bit.Set(ref _smpfb, 1 << 6, value);
        }

        public bool Smpfb_7
        {
            get => Bit.IsSet(_smpfb, 1 << 7);
            set => Bit.Set(ref _smpfb, 1 << 7, value);
        }

        public Span<byte> Smpav => MemoryMarshal.CreateSpan(ref _smpav._smpav, 4);

        public byte Shpp
        {
            get => _shpp;
            set => _shpp = value;
        }

        public Span<byte> Preto => MemoryMarshal.CreateSpan(ref _preto._preto, 3);

        /// <summary>
        /// Preer is 10 bytes at 738 to 747. The following Date2, Preld, starts at 748.
        /// </summary>
        public Span<byte> Preer => MemoryMarshal.CreateSpan(ref _preer._preer, 10);

        public Date2 Preld
        {
            get => _preld;
            set => _preld = value;
        }

        public byte Prepn
        {
            get => _prepn;
            set => _prepn = value;
        }

        public Span<byte> Pretc => MemoryMarshal.CreateSpan(ref _pretc._pretc, 6);

        /// <summary>
        /// Fb4_n and Fb3_n follow the same pattern as the other flag groups. The suffix is the bit
        /// index, and the mask is 1 &lt;&lt; index.
        /// </summary>
        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 1 << 0);
            set => Bit.Set(ref _fb4, 1 << 0, value);
        }

        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 1 << 1);
            set => Bit.Set(ref _fb4, 1 << 1, value);
        }

        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 1 << 2);
            set => Bit.Set(ref _fb4, 1 << 2, value);
        }

        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 1 << 3);
            set => Bit.Set(ref _fb4, 1 << 3, value);
        }

        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 1 << 4);
            set => Bit.Set(ref _fb4, 1 << 4, value);
        }

        public bool Fb4_5
        {
            get => Bit.IsSet(_fb4, 1 << 5);
            set => Bit.Set(ref _fb4, 1 << 5, value);
        }

        public bool Fb4_6
        {
            get => Bit.IsSet(_fb4, 1 << 6);
            set => Bit.Set(ref _fb4, 1 << 6, value);
        }

        public bool Fb4_7
        {
            get => Bit.IsSet(_fb4, 1 << 7);
            set => Bit.Set(ref _fb4, 1 << 7, value);
        }

        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1 << 0);
            set => Bit.Set(ref _fb3, 1 << 0, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 1 << 1);
            set => Bit.Set(ref _fb3, 1 << 1, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 1 << 2);
            set => Bit.Set(ref _fb3, 1 << 2, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 1 << 3);
            set => Bit.Set(ref _fb3, 1 << 3, value);
        }

        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 1 << 4);
            set => Bit.Set(ref _fb3, 1 << 4, value);
        }

        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 1 << 5);
            set => Bit.Set(ref _fb3, 1 << 5, value);
        }

        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 1 << 6);
            set => Bit.Set(ref _fb3, 1 << 6, value);
        }

        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 1 << 7);
            set => Bit.Set(ref _fb3, 1 << 7, value);
        }

        /// <summary>
        /// Smppp and the other three 39-byte spans (Smppn, Smpyr, Smprc) each sit directly before a
        /// 13-byte span. Every such pair covers 52 bytes.
        /// </summary>
        public Span<byte> Smppp => MemoryMarshal.CreateSpan(ref _smppp._smppp, 39);

        public Span<byte> Respd => MemoryMarshal.CreateSpan(ref _respd._respd, 13);

        /// <summary>
        /// Fb1 and Fb2, at 812 and 813, each expose all eight bits. Itype and Sp2 after them are
        /// plain bytes.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1 << 0);
            set => Bit.Set(ref _fb1, 1 << 0, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 1 << 1);
            set => Bit.Set(ref _fb1, 1 << 1, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 1 << 2);
            set => Bit.Set(ref _fb1, 1 << 2, value);
        }

        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 1 << 3);
            set => Bit.Set(ref _fb1, 1 << 3, value);
        }

        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 1 << 4);
            set => Bit.Set(ref _fb1, 1 << 4, value);
        }

        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 1 << 5);
            set => Bit.Set(ref _fb1, 1 << 5, value);
        }

        public bool Fb1_6
        {
            get => Bit.IsSet(_fb1, 1 << 6);
            set => Bit.Set(ref _fb1, 1 << 6, value);
        }

        public bool Fb1_7
        {
            get => Bit.IsSet(_fb1, 1 << 7);
            set => Bit.Set(ref _fb1, 1 << 7, value);
        }

        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1 << 0);
            set => Bit.Set(ref _fb2, 1 << 0, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 1 << 1);
            set => Bit.Set(ref _fb2, 1 << 1, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 1 << 2);
            set => Bit.Set(ref _fb2, 1 << 2, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 1 << 3);
            set => Bit.Set(ref _fb2, 1 << 3, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 1 << 4);
            set => Bit.Set(ref _fb2, 1 << 4, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 1 << 5);
            set => Bit.Set(ref _fb2, 1 << 5, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 1 << 6);
            set => Bit.Set(ref _fb2, 1 << 6, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 1 << 7);
            set => Bit.Set(ref _fb2, 1 << 7, value);
        }

        public byte Itype
        {
            get => _itype;
            set => _itype = value;
        }

        public byte Sp2
        {
            get => _sp2;
            set => _sp2 = value;
        }

        /// <summary>
        /// Sspqd_0 to Sspqd_6 use masks 1 to 64. Mask 128 has no property.
        /// </summary>
        public bool Sspqd_0
        {
            get => Bit.IsSet(_sspqd, 1 << 0);
            set => Bit.Set(ref _sspqd, 1 << 0, value);
        }

        public bool Sspqd_1
        {
            get => Bit.IsSet(_sspqd, 1 << 1);
            set => Bit.Set(ref _sspqd, 1 << 1, value);
        }

        public bool Sspqd_2
        {
            get => Bit.IsSet(_sspqd, 1 << 2);
            set => Bit.Set(ref _sspqd, 1 << 2, value);
        }

        public bool Sspqd_3
        {
            get => Bit.IsSet(_sspqd, 1 << 3);
            set => Bit.Set(ref _sspqd, 1 << 3, value);
        }

        public bool Sspqd_4
        {
            get => Bit.IsSet(_sspqd, 1 << 4);
            set => Bit.Set(ref _sspqd, 1 << 4, value);
        }

        public bool Sspqd_5
        {
            get => Bit.IsSet(_sspqd, 1 << 5);
            set => Bit.Set(ref _sspqd, 1 << 5, value);
        }

        public bool Sspqd_6
        {
            get => Bit.IsSet(_sspqd, 1 << 6);
            set => Bit.Set(ref _sspqd, 1 << 6, value);
        }

        public Span<byte> Sspec => MemoryMarshal.CreateSpan(ref _sspec._sspec, 5);

        public Date2 Sdlpe
        {
            get => _sdlpe;
            set => _sdlpe = value;
        }

        /// <summary>
        /// Sspwk is two bytes at 825. The Sp3 span of six bytes follows at 827.
        /// </summary>
        public Span<byte> Sspwk => MemoryMarshal.CreateSpan(ref _sspwk._sspwk, 2);

        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3._sp3, 6);

        public Span<byte> Pretp => MemoryMarshal.CreateSpan(ref _pretp._pretp, 4);

        public byte Smp
        {
            get => _smp;
            set => _smp = value;
        }

        public Span<byte> Smppn => MemoryMarshal.CreateSpan(ref _smppn._smppn, 39);

        public Span<byte> Respn => MemoryMarshal.CreateSpan(ref _respn._respn, 13);

        public Span<byte> Smpyr => MemoryMarshal.CreateSpan(ref _smpyr._smpyr, 39);

        public Span<byte> Resyr => MemoryMarshal.CreateSpan(ref _resyr._resyr, 13);

        public Span<byte> Smprc => MemoryMarshal.CreateSpan(ref _smprc._smprc, 39);

        public Span<byte> Resrc => MemoryMarshal.CreateSpan(ref _resrc._resrc, 13);

        public Span<byte> Holex => MemoryMarshal.CreateSpan(ref _holex._holex, 3);

        /// <summary>
        /// Reading and writing go straight to the two bytes at 997 and 998. There is no conversion
        /// and no byte-order handling.
        /// </summary>
        public ushort Deptc
        {
            get => _deptc;
            set => _deptc = value;
        }

        /// <summary>
        /// Sp4 covers 999 to 1006. It starts just after the two-byte Deptc field.
        /// </summary>
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4._sp4, 8);

        public Span<byte> Paypt => MemoryMarshal.CreateSpan(ref _paypt._paypt, 3);

        public Span<byte> Holhr => MemoryMarshal.CreateSpan(ref _holhr._holhr, 4);

        public Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5._sp5, 3);

        public Date2 Fpd
        {
            get => _fpd;
            set => _fpd = value;
        }

        /// <summary>
        /// This is the final span, the four bytes at 1020 to 1023 that complete the 1024-byte
        /// record.
        /// </summary>
        public Span<byte> Pregp => MemoryMarshal.CreateSpan(ref _pregp._pregp, 4);

        /// <summary>
        /// Each nested buffer struct declares only one byte but pads itself to its Size. This gives
        /// the outer struct a fixed-size inline area with a field whose reference marks its first
        /// byte. The matching span property depends on that first byte to cover the whole area.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct RefBuffer
        {
            public byte _ref;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct TitleBuffer
        {
            public byte _title;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct InitBuffer
        {
            public byte _init;
        }

        [StructLayout(LayoutKind.Sequential, Size = 25)]
        public struct ForeBuffer
        {
            public byte _fore;
        }

        [StructLayout(LayoutKind.Sequential, Size = 21)]
        public struct SurnmBuffer
        {
            public byte _surnm;
        }

        [StructLayout(LayoutKind.Sequential, Size = 9)]
        public struct NinoBuffer
        {
            public byte _nino;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TaxcdBuffer
        {
            public byte _taxcd;
        }

        /// <summary>
        /// At 180 bytes this is the largest buffer. Its Size has to stay equal to the Namaa span
        /// length and to the 180-byte gap between offsets 86 and 266.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 180)]
        public struct NamaaBuffer
        {
            public byte _namaa;
        }

        [StructLayout(LayoutKind.Sequential, Size = 15)]
        public struct TelnoBuffer
        {
            public byte _telno;
        }

        [StructLayout(LayoutKind.Sequential, Size = 50)]
        public struct EmailBuffer
        {
            public byte _email;
        }

        [StructLayout(LayoutKind.Sequential, Size = 50)]
        public struct WrkemBuffer
        {
            public byte _wrkem;
        }

        /// <summary>
        /// The 68-byte Sp1 buffer fills the gap from 381 to 449, between Wrkem and the Spbpfb flag
        /// byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 68)]
        public struct Sp1Buffer
        {
            public byte _sp1;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct SpbpavBuffer
        {
            public byte _spbpav;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct SpbppnBuffer
        {
            public byte _spbppn;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct SpbpyrBuffer
        {
            public byte _spbpyr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct SpbprcBuffer
        {
            public byte _spbprc;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct SpbpppBuffer
        {
            public byte _spbppp;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct C1anicpBuffer
        {
            public byte _c1anicp;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct C1anicyBuffer
        {
            public byte _c1anicy;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct NationBuffer
        {
            public byte _nation;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct DeptBuffer
        {
            public byte _dept;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct CostcBuffer
        {
            public byte _costc;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct RateBuffer
        {
            public byte _rate;
        }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct BankBuffer
        {
            public byte _bank;
        }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct BrchBuffer
        {
            public byte _brch;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct SortBuffer
        {
            public byte _sort;
        }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct AcnmBuffer
        {
            public byte _acnm;
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public struct AcnoBuffer
        {
            public byte _acno;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct BacnoBuffer
        {
            public byte _bacno;
        }

        [StructLayout(LayoutKind.Sequential, Size = 18)]
        public struct BacrfBuffer
        {
            public byte _bacrf;
        }

        /// <summary>
        /// This five-byte buffer shape is repeated for the 21 consecutive areas and for Dpytd,
        /// C1anicp, C1anicy, Taxcd and Sspec.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct PrevgBuffer
        {
            public byte _prevg;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct PrevtBuffer
        {
            public byte _prevt;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct GtytdBuffer
        {
            public byte _gtytd;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TpytdBuffer
        {
            public byte _tpytd;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct GtlpBuffer
        {
            public byte _gtlp;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TplpBuffer
        {
            public byte _tplp;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TaxrwBuffer
        {
            public byte _taxrw;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TpyyrBuffer
        {
            public byte _tpyyr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TpdyrBuffer
        {
            public byte _tpdyr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TpperBuffer
        {
            public byte _tpper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct PpperBuffer
        {
            public byte _ppper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct GpperBuffer
        {
            public byte _gpper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct PenprBuffer
        {
            public byte _penpr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct TaxprBuffer
        {
            public byte _taxpr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct NicprBuffer
        {
            public byte _nicpr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct OpperBuffer
        {
            public byte _opper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct OdperBuffer
        {
            public byte _odper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct RndcfBuffer
        {
            public byte _rndcf;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct ApperBuffer
        {
            public byte _apper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct GeperBuffer
        {
            public byte _geper;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct BikprBuffer
        {
            public byte _bikpr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct DpytdBuffer
        {
            public byte _dpytd;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct HolbfBuffer
        {
            public byte _holbf;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct HpaprBuffer
        {
            public byte _hpapr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct HpatdBuffer
        {
            public byte _hpatd;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct SmpavBuffer
        {
            public byte _smpav;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct PretoBuffer
        {
            public byte _preto;
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public struct PreerBuffer
        {
            public byte _preer;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct PretcBuffer
        {
            public byte _pretc;
        }

        /// <summary>
        /// The 39-byte buffer size is shared by SmpppBuffer, SmppnBuffer, SmpyrBuffer and
        /// SmprcBuffer. Each of these is followed in the record by a 13-byte buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 39)]
        public struct SmpppBuffer
        {
            public byte _smppp;
        }

        /// <summary>
        /// The 13-byte buffer size is shared by RespdBuffer, RespnBuffer, ResyrBuffer and
        /// ResrcBuffer. Each of these directly follows a 39-byte area.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 13)]
        public struct RespdBuffer
        {
            public byte _respd;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct SspecBuffer
        {
            public byte _sspec;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct SspwkBuffer
        {
            public byte _sspwk;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct Sp3Buffer
        {
            public byte _sp3;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct PretpBuffer
        {
            public byte _pretp;
        }

        [StructLayout(LayoutKind.Sequential, Size = 39)]
        public struct SmppnBuffer
        {
            public byte _smppn;
        }

        [StructLayout(LayoutKind.Sequential, Size = 13)]
        public struct RespnBuffer
        {
            public byte _respn;
        }

        [StructLayout(LayoutKind.Sequential, Size = 39)]
        public struct SmpyrBuffer
        {
            public byte _smpyr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 13)]
        public struct ResyrBuffer
        {
            public byte _resyr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 39)]
        public struct SmprcBuffer
        {
            public byte _smprc;
        }

        [StructLayout(LayoutKind.Sequential, Size = 13)]
        public struct ResrcBuffer
        {
            public byte _resrc;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct HolexBuffer
        {
            public byte _holex;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct Sp4Buffer
        {
            public byte _sp4;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct PayptBuffer
        {
            public byte _paypt;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct HolhrBuffer
        {
            public byte _holhr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct Sp5Buffer
        {
            public byte _sp5;
        }

        /// <summary>
        /// PregpBuffer is the last inline buffer. Its Size of 4 brings the record exactly to 1024
        /// bytes, so enlarging it would overflow the outer struct's declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct PregpBuffer
        {
            public byte _pregp;
        }
    }
}
