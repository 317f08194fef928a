/*
 * Describes one fixed 1824-byte record image. Every field sits at a byte offset set by hand, so
 * the struct's memory can be copied to or from a raw block of the same size, and the runtime
 * inserts no padding and does not reorder anything. Single bytes, two- and four-byte integers, two
 * three-byte date values and many fixed-size buffer types are packed back to back. The distance
 * from one offset to the next is the room each field is given. All fields are private, so only
 * members of this type can read or write them.
 */
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    [StructLayout(LayoutKind.Explicit, Size = 1824)]
    internal partial struct TXAC_SCA0
    {
		/// <summary>
		/// _res1 has offsets 0 to 32 to itself, because _adr starts at 33. Offsets in this struct
		/// are absolute from the record start, and explicit layout never shifts later fields.
		/// Enlarging any buffer type without moving every later offset therefore makes two fields
		/// share bytes.
		/// </summary>
		[FieldOffset(0)] private Res1Buffer _res1;
		/// <summary>
		/// _adr gets 60 bytes (33 to 92), and _tel and _vat after it get 30 bytes each (93 to 122
		/// and 123 to 152).
		/// </summary>
		[FieldOffset(33)] private AdrBuffer _adr;
		[FieldOffset(93)] private TelBuffer _tel;
		[FieldOffset(123)] private VatBuffer _vat;
		/// <summary>
		/// The single-byte fields from here on each hold one byte at their own offset. Offsets 153
		/// and 154 lie between _vat ending at 152 and _cnn starting at 155.
		/// </summary>
		[FieldOffset(153)] private byte _adv;
		[FieldOffset(154)] private byte _cns;
		[FieldOffset(155)] private CnnBuffer _cnn;
		[FieldOffset(158)] private byte _xldf;
		[FieldOffset(159)] private byte _xldi;
		[FieldOffset(160)] private CrcBuffer _crc;
		/// <summary>
		/// _nac occupies offsets 162 and 163 and ends where _lpo begins at 164. Like every
		/// multi-byte integer here, it is stored in the runtime's native byte order, so a raw byte
		/// source must use that same order.
		/// </summary>
		[FieldOffset(162)] private ushort _nac;
		/// <summary>
		/// _lpo, _lso and _lsi each get 3 bytes (164, 167, 170). Many other buffer types in the
		/// record have the same 3-byte stride, for example _lcn, _lsr, _lgbnm and _lsbnr.
		/// </summary>
		[FieldOffset(164)] private LpoBuffer _lpo;
		[FieldOffset(167)] private LsoBuffer _lso;
		[FieldOffset(170)] private LsiBuffer _lsi;
		[FieldOffset(173)] private byte _df1;
		[FieldOffset(174)] private byte _xslf;
		[FieldOffset(175)] private Res2Buffer _res2;
		[FieldOffset(207)] private LcnBuffer _lcn;
		/// <summary>
		/// _res3 has 10 bytes (210 to 219). The offsets continue at 220 with no gap despite the
		/// blank line that follows.
		/// </summary>
		[FieldOffset(210)] private Res3Buffer _res3;

		[FieldOffset(220)] private byte _sln;
		[FieldOffset(221)] private byte _pln;
		[FieldOffset(222)] private Res3aBuffer _res3a;
		[FieldOffset(224)] private byte _cil;
		[FieldOffset(225)] private byte _aadc;
		/// <summary>
		/// _res4 covers offsets 226 to 394, which is 169 bytes, because _cba begins at 395.
		/// </summary>
		[FieldOffset(226)] private Res4Buffer _res4;
		[FieldOffset(395)] private CbaBuffer _cba;
		[FieldOffset(419)] private Res5Buffer _res5;
		[FieldOffset(423)] private byte _xgaf;
		[FieldOffset(424)] private byte _xbfn;
		[FieldOffset(425)] private byte _xblf;
		[FieldOffset(426)] private byte _xifn;
		[FieldOffset(427)] private byte _xbfnro;
		[FieldOffset(428)] private byte _xblfro;
		[FieldOffset(429)] private NdaslBuffer _ndasl;
		[FieldOffset(431)] private NdaplBuffer _ndapl;
		[FieldOffset(433)] private byte _sct;
		[FieldOffset(434)] private byte _mcp;
		[FieldOffset(435)] private OirBuffer _oir;
		[FieldOffset(437)] private byte _sgi;
		[FieldOffset(438)] private byte _rfc;
		[FieldOffset(439)] private NdaBuffer _nda;
		[FieldOffset(441)] private CbnBuffer _cbn;
		[FieldOffset(469)] private CbbBuffer _cbb;
		[FieldOffset(489)] private CbsBuffer _cbs;
		[FieldOffset(497)] private byte _nls;
		[FieldOffset(498)] private byte _gcfit;
		[FieldOffset(499)] private byte _gcfdt;
		[FieldOffset(500)] private byte _gcfos;
		[FieldOffset(501)] private byte _gcfd;
		[FieldOffset(502)] private byte _tor;
		[FieldOffset(503)] private LsrBuffer _lsr;
		[FieldOffset(506)] private byte _apd;
		[FieldOffset(507)] private byte _ral;
		[FieldOffset(508)] private byte _aps;
		[FieldOffset(509)] private byte _isi;
		/// <summary>
		/// _flg1 fills offset 510, so the three ushorts after it sit at the odd offsets 511, 513
		/// and 515. Explicit layout keeps them there, and reading them can mean an unaligned
		/// two-byte access.
		/// </summary>
		[FieldOffset(510)] private byte _flg1;
		[FieldOffset(511)] private ushort _bpd;
		[FieldOffset(513)] private ushort _bppd;
		[FieldOffset(515)] private ushort _bphd;
		[FieldOffset(517)] private byte _giap;
		[FieldOffset(518)] private byte _sst;
		[FieldOffset(519)] private byte _ist;
		[FieldOffset(520)] private byte _rst;
		[FieldOffset(521)] private byte _qst;
		[FieldOffset(522)] private byte _oast;
		[FieldOffset(523)] private byte _dnst;
		[FieldOffset(524)] private byte _flg5;
		[FieldOffset(525)] private ushort _gtt;
		[FieldOffset(527)] private byte _gcfon;
		[FieldOffset(528)] private LgbnmBuffer _lgbnm;
		[FieldOffset(531)] private LsbnrBuffer _lsbnr;
		[FieldOffset(534)] private byte _cnst;
		[FieldOffset(535)] private byte _rqst;
		[FieldOffset(536)] private byte _post;
		[FieldOffset(537)] private byte _grnst;
		[FieldOffset(538)] private byte _grtns;
		[FieldOffset(539)] private LgrcnBuffer _lgrcn;
		[FieldOffset(542)] private LgrtnBuffer _lgrtn;
		[FieldOffset(545)] private byte _xwanif;
		[FieldOffset(546)] private byte _xpofn;
		[FieldOffset(547)] private byte _xpoifn;
		[FieldOffset(548)] private byte _xpolfn;
		[FieldOffset(549)] private byte _xsplfn;
		[FieldOffset(550)] private byte _xsplif;
		/// <summary>
		/// _sdid is given 15 bytes (551 to 565) before _lcc at 566.
		/// </summary>
		[FieldOffset(551)] private SdidBuffer _sdid;
		[FieldOffset(566)] private LccBuffer _lcc;
		[FieldOffset(569)] private byte _nolpi;
		[FieldOffset(570)] private Res6Buffer _res6;
		[FieldOffset(605)] private byte _ngfno;
		[FieldOffset(606)] private ushort _ngono;
		[FieldOffset(608)] private ushort _jhfno;
		[FieldOffset(610)] private byte _asiz;
		[FieldOffset(611)] private byte _opsac;
		[FieldOffset(612)] private KitltBuffer _kitlt;
		[FieldOffset(614)] private byte _flg12;
		[FieldOffset(615)] private XjciBuffer _xjci;
		[FieldOffset(618)] private LwonBuffer _lwon;
		[FieldOffset(621)] private byte _flag8;
		/// <summary>
		/// _jobno is a four-byte value at 622 to 625. It is followed directly by _lcr at 626.
		/// </summary>
		[FieldOffset(622)] private uint _jobno;
		[FieldOffset(626)] private LcrBuffer _lcr;
		[FieldOffset(628)] private byte _asf;
		[FieldOffset(629)] private LpinoBuffer _lpino;
		[FieldOffset(632)] private byte _flg6;
		[FieldOffset(633)] private byte _df3;
		[FieldOffset(634)] private MivBuffer _miv;
		[FieldOffset(639)] private byte _dspl;
		[FieldOffset(640)] private byte _aacr;
		[FieldOffset(641)] private byte _aacns;
		[FieldOffset(642)] private byte _cspl;
		[FieldOffset(643)] private byte _aacs;
		[FieldOffset(644)] private byte _aacnr;
		[FieldOffset(645)] private DtxBuffer _dtx;
		[FieldOffset(655)] private byte _dsl;
		[FieldOffset(656)] private byte _flg2;
		[FieldOffset(657)] private MmpBuffer _mmp;
		[FieldOffset(660)] private byte _flg4;
		[FieldOffset(661)] private LirBuffer _lir;
		[FieldOffset(663)] private byte _flg7;
		[FieldOffset(664)] private byte _sdp;
		/// <summary>
		/// The Kernel Date2 value gets 3 bytes here (665 to 667), and _stadat at 1645 has the same
		/// 3-byte room. The date type therefore has to fit in 3 bytes in both places.
		/// </summary>
		[FieldOffset(665)] private Kernel.Datatypes.Date2 _doopc;
		[FieldOffset(668)] private CbanoBuffer _cbano;
		[FieldOffset(679)] private byte _flag9;
		[FieldOffset(680)] private byte _flg10;
		[FieldOffset(681)] private byte _flg11;
		[FieldOffset(682)] private byte _spare;
		[FieldOffset(683)] private SlafsBuffer _slafs;
		[FieldOffset(686)] private SoafsBuffer _soafs;
		[FieldOffset(689)] private uint _pfdne;
		[FieldOffset(693)] private byte _mntsl;
		[FieldOffset(694)] private byte _mntpl;
		[FieldOffset(695)] private byte _mntst;
		[FieldOffset(696)] private byte _flg3;
		[FieldOffset(697)] private byte _scd;
		[FieldOffset(698)] private byte _cos;
		[FieldOffset(699)] private byte _df2;
		/// <summary>
		/// _res8 spans 100 bytes, from 700 up to _chqfm at 800.
		/// </summary>
		[FieldOffset(700)] private Res8Buffer _res8;
		[FieldOffset(800)] private byte _chqfm;
		[FieldOffset(801)] private byte _flg13;
		[FieldOffset(802)] private byte _nocom;
		[FieldOffset(803)] private byte _rfjus;
		[FieldOffset(804)] private byte _adpri;
		[FieldOffset(805)] private byte _adfol;
		[FieldOffset(806)] private byte _flg14;
		[FieldOffset(807)] private byte _entty;
		[FieldOffset(808)] private byte _crlim;
		[FieldOffset(809)] private byte _flg15;
		[FieldOffset(810)] private byte _flg16;
		[FieldOffset(811)] private OilqbBuffer _oilqb;
		[FieldOffset(815)] private OilpgBuffer _oilpg;
		[FieldOffset(817)] private byte _oilsg;
		[FieldOffset(818)] private UomfrBuffer _uomfr;
		[FieldOffset(822)] private byte _flg17;
		[FieldOffset(823)] private byte _emcat;
		[FieldOffset(824)] private byte _flg18;
		[FieldOffset(825)] private byte _ccsel;
		[FieldOffset(826)] private byte _cfsel;
		[FieldOffset(827)] private byte _dcat;
		[FieldOffset(828)] private byte _flg19;
		[FieldOffset(829)] private byte _tcsel;
		[FieldOffset(830)] private byte _tfsel;
		[FieldOffset(831)] private byte _flg20;
		[FieldOffset(832)] private LdnBuffer _ldn;
		[FieldOffset(835)] private byte _calti;
		[FieldOffset(836)] private byte _flg21;
		[FieldOffset(837)] private byte _pct;
		[FieldOffset(838)] private byte _pibt;
		[FieldOffset(839)] private byte _sibt;
		[FieldOffset(840)] private byte _flg22;
		[FieldOffset(841)] private ushort _ppis1;
		[FieldOffset(843)] private ushort _ppis2;
		[FieldOffset(845)] private ushort _ppis3;
		/// <summary>
		/// _ponp and _pons each get 3 bytes (847 and 850), while _pons2 further on is given 7 bytes
		/// (1051 to 1057).
		/// </summary>
		[FieldOffset(847)] private PonpBuffer _ponp;
		[FieldOffset(850)] private PonsBuffer _pons;
		[FieldOffset(853)] private byte _flg23;
		[FieldOffset(854)] private byte _defit;
		/// <summary>
		/// Five buffers in a row (_csca, _cscqa, _cscca, _csdca, _ocsa) are spaced 20 bytes apart,
		/// from 855 to 954. The single bytes resume at 955.
		/// </summary>
		[FieldOffset(855)] private CscaBuffer _csca;
		[FieldOffset(875)] private CscqaBuffer _cscqa;
		[FieldOffset(895)] private CsccaBuffer _cscca;
		[FieldOffset(915)] private CsdcaBuffer _csdca;
		[FieldOffset(935)] private OcsaBuffer _ocsa;
		[FieldOffset(955)] private byte _picsm;
		[FieldOffset(956)] private byte _pifsm;
		[FieldOffset(957)] private byte _pccsm;
		[FieldOffset(958)] private byte _pcfsm;
		[FieldOffset(959)] private CslocBuffer _csloc;
		[FieldOffset(969)] private CscusBuffer _cscus;
		[FieldOffset(989)] private byte _flg24;
		[FieldOffset(990)] private byte _tpcg;
		[FieldOffset(991)] private byte _dmode;
		[FieldOffset(992)] private byte _dsrmo;
		[FieldOffset(993)] private byte _stflg;
		[FieldOffset(994)] private byte _flg25;
		[FieldOffset(995)] private byte _soord;
		[FieldOffset(996)] private byte _flg26;
		[FieldOffset(997)] private byte _urdps;
		/// <summary>
		/// _ktrn, _gtdn and later _cltrr are four-byte integers at 998, 1002 and 1011, each taking
		/// exactly the 4 bytes before the next field.
		/// </summary>
		[FieldOffset(998)] private uint _ktrn;
		[FieldOffset(1002)] private uint _gtdn;
		[FieldOffset(1006)] private ushort _ldbn;
		[FieldOffset(1008)] private ushort _ddd;
		[FieldOffset(1010)] private byte _flg27;
		[FieldOffset(1011)] private uint _cltrr;
		[FieldOffset(1015)] private byte _dsloc;
		[FieldOffset(1016)] private byte _drloc;
		[FieldOffset(1017)] private byte _defsg;
		[FieldOffset(1018)] private byte _flg28;
		[FieldOffset(1019)] private AvednBuffer _avedn;
		[FieldOffset(1022)] private byte _flg29;
		[FieldOffset(1023)] private ushort _talar;
		[FieldOffset(1025)] private byte _flg30;
		/// <summary>
		/// _ean has 13 bytes (1026 to 1038). The separate _ean13pfx buffer at 1580 has 10 bytes and
		/// is followed at once by the four-byte _ean13ctr at 1590.
		/// </summary>
		[FieldOffset(1026)] private EanBuffer _ean;
		[FieldOffset(1039)] private byte _flg31;
		[FieldOffset(1040)] private LcallBuffer _lcall;
		[FieldOffset(1043)] private uint _ebcsc;
		[FieldOffset(1047)] private uint _stkid;
		[FieldOffset(1051)] private Pons2Buffer _pons2;
		[FieldOffset(1058)] private EdrefBuffer _edref;
		[FieldOffset(1068)] private byte _ebcgc;
		[FieldOffset(1069)] private byte _ebosc;
		[FieldOffset(1070)] private byte _iecsm;
		[FieldOffset(1071)] private byte _oecsm;
		[FieldOffset(1072)] private EdiprBuffer _edipr;
		[FieldOffset(1082)] private byte _edidb;
		[FieldOffset(1083)] private byte _flg32;
		[FieldOffset(1084)] private byte _ceatd;
		[FieldOffset(1085)] private byte _diao;
		[FieldOffset(1086)] private byte _ittyd;
		[FieldOffset(1087)] private byte _stksd;
		[FieldOffset(1088)] private MvarBuffer _mvar;
		[FieldOffset(1090)] private byte _flg33;
		/// <summary>
		/// _namaa is the largest single field, with 180 bytes from 1091 to 1270.
		/// </summary>
		[FieldOffset(1091)] private NamaaBuffer _namaa;
		[FieldOffset(1271)] private byte _flg34;
		[FieldOffset(1272)] private byte _opgrs;
		[FieldOffset(1273)] private byte _opgrl;
		[FieldOffset(1274)] private byte _opinv;
		[FieldOffset(1275)] private ushort _dpnac;
		[FieldOffset(1277)] private byte _nxd;
		[FieldOffset(1278)] private byte _sdcos;
		[FieldOffset(1279)] private uint _lpanid;
		[FieldOffset(1283)] private byte _hsilf;
		[FieldOffset(1284)] private byte _flg35;
		[FieldOffset(1285)] private byte _dawarn;
		[FieldOffset(1286)] private ushort _datime;
		[FieldOffset(1288)] private byte _mccdd;
		[FieldOffset(1289)] private byte _osint;
		[FieldOffset(1290)] private byte _flg36;
		[FieldOffset(1291)] private uint _ebrat;
		/// <summary>
		/// _csp6 to _csp10 repeat at a 20-byte stride (1295, 1315, 1335, 1355, 1375). _csdt follows
		/// with 150 bytes (1395 to 1544), and _cscrd follows with 10 bytes.
		/// </summary>
		[FieldOffset(1295)] private Csp6Buffer _csp6;
		[FieldOffset(1315)] private Csp7Buffer _csp7;
		[FieldOffset(1335)] private Csp8Buffer _csp8;
		[FieldOffset(1355)] private Csp9Buffer _csp9;
		[FieldOffset(1375)] private Csp10Buffer _csp10;
		[FieldOffset(1395)] private CsdtBuffer _csdt;
		[FieldOffset(1545)] private CscrdBuffer _cscrd;
		[FieldOffset(1555)] private byte _flg37;
		[FieldOffset(1556)] private byte _flg38;
		[FieldOffset(1557)] private ushort _poddd;
		[FieldOffset(1559)] private ushort _dnpi;
		[FieldOffset(1561)] private byte _drgstk;
		[FieldOffset(1562)] private byte _drgpwl;
		[FieldOffset(1563)] private byte _flg39;
		[FieldOffset(1564)] private byte _disl;
		[FieldOffset(1565)] private byte _didpt;
		[FieldOffset(1566)] private byte _dicc;
		[FieldOffset(1567)] private byte _dors;
		[FieldOffset(1568)] private byte _dcint;
		[FieldOffset(1569)] private byte _ccint;
		[FieldOffset(1570)] private byte _dpwsp;
		[FieldOffset(1571)] private ushort _ccna;
		[FieldOffset(1573)] private byte _pxsvr;
		[FieldOffset(1574)] private byte _flg40;
		[FieldOffset(1575)] private byte _pxam;
		[FieldOffset(1576)] private byte _flg41;
		[FieldOffset(1577)] private byte _flg42;
		[FieldOffset(1578)] private byte _flg43;
		[FieldOffset(1579)] private byte _abc_typ;
		[FieldOffset(1580)] private Ean13pfxBuffer _ean13pfx;
		[FieldOffset(1590)] private uint _ean13ctr;
		/// <summary>
		/// Nine single bytes with the _pop_ prefix occupy 1594 to 1602. They have the same suffixes
		/// as the _sop_ group at 1620, which has one more member, _sop_prmailer.
		/// </summary>
		[FieldOffset(1594)] private byte _pop_prstk;
		[FieldOffset(1595)] private byte _pop_pralt;
		[FieldOffset(1596)] private byte _pop_prasr1;
		[FieldOffset(1597)] private byte _pop_prasr2;
		[FieldOffset(1598)] private byte _pop_prasr3;
		[FieldOffset(1599)] private byte _pop_prasr4;
		[FieldOffset(1600)] private byte _pop_prasr7;
		[FieldOffset(1601)] private byte _pop_prspl;
		[FieldOffset(1602)] private byte _pop_prcsr;
		[FieldOffset(1603)] private byte _dfbcprt;
		[FieldOffset(1604)] private byte _drgpwd;
		[FieldOffset(1605)] private byte _cmdedtab;
		[FieldOffset(1606)] private uint _ebcscnv;
		[FieldOffset(1610)] private byte _flg44;
		[FieldOffset(1611)] private byte _opsac0;
		[FieldOffset(1612)] private KfdisBuffer _kfdis;
		[FieldOffset(1614)] private byte _flg45;
		[FieldOffset(1615)] private uint _labr;
		[FieldOffset(1619)] private byte _flg46;
		/// <summary>
		/// The _sop_ group runs from 1620 to 1629, one byte per member, in the same suffix order as
		/// the _pop_ group.
		/// </summary>
		[FieldOffset(1620)] private byte _sop_prstk;
		[FieldOffset(1621)] private byte _sop_pralt;
		[FieldOffset(1622)] private byte _sop_prasr1;
		[FieldOffset(1623)] private byte _sop_prasr2;
		[FieldOffset(1624)] private byte _sop_prasr3;
		[FieldOffset(1625)] private byte _sop_prasr4;
		[FieldOffset(1626)] private byte _sop_prasr7;
		[FieldOffset(1627)] private byte _sop_prspl;
		[FieldOffset(1628)] private byte _sop_prcsr;
		[FieldOffset(1629)] private byte _sop_prmailer;
		[FieldOffset(1630)] private byte _b2bdd;
		[FieldOffset(1631)] private byte _flg47;
		[FieldOffset(1632)] private byte _defatype;
		[FieldOffset(1633)] private ushort _wccna;
		/// <summary>
		/// _ldnno takes 3 bytes (1635 to 1637). The ushort _min_life that follows starts at the odd
		/// offset 1639.
		/// </summary>
		[FieldOffset(1635)] private LdnnoBuffer _ldnno;
		[FieldOffset(1638)] private byte _pmeth;
		[FieldOffset(1639)] private ushort _min_life;
		[FieldOffset(1641)] private byte _pkexit;
		[FieldOffset(1642)] private byte _pst;
		[FieldOffset(1643)] private byte _pqst;
		[FieldOffset(1644)] private byte _flg48;
		[FieldOffset(1645)] private Kernel.Datatypes.Date2 _stadat;
		[FieldOffset(1648)] private byte _stkimg;
		[FieldOffset(1649)] private byte _mdqday;
		[FieldOffset(1650)] private byte _dnlin;
		[FieldOffset(1651)] private byte _flg49;
		[FieldOffset(1652)] private ushort _pkpgc;
		[FieldOffset(1654)] private byte _flg50;
		[FieldOffset(1655)] private byte _sopoloc1;
		[FieldOffset(1656)] private byte _sopoloc2;
		[FieldOffset(1657)] private byte _sopoloc3;
		[FieldOffset(1658)] private SopolvalBuffer _sopolval;
		[FieldOffset(1663)] private byte _fsgrlf;
		[FieldOffset(1664)] private byte _flg51;
		[FieldOffset(1665)] private byte _hgrblf;
		[FieldOffset(1666)] private ushort _bratt;
		[FieldOffset(1668)] private ushort _ppna;
		[FieldOffset(1670)] private byte _flg52;
		[FieldOffset(1671)] private byte _bowos;
		/// <summary>
		/// _alcacert has 5 bytes (1672 to 1676), which leaves the ushort _cqna at the odd offset
		/// 1677.
		/// </summary>
		[FieldOffset(1672)] private AlcacertBuffer _alcacert;
		[FieldOffset(1677)] private ushort _cqna;
		[FieldOffset(1679)] private byte _stkline;
		[FieldOffset(1680)] private uint _lb36so;
		[FieldOffset(1684)] private byte _flg53;
		[FieldOffset(1685)] private byte _flg54;
		/// <summary>
		/// From 1686 the layout repeats six times with a 10-byte stride: two ushorts followed by a
		/// buffer with 6 bytes of room. For example, _rshgt is at 1686, _rswdth at 1688, _rsbgc at
		/// 1690, and the next group starts at 1696.
		/// </summary>
		[FieldOffset(1686)] private ushort _rshgt;
		[FieldOffset(1688)] private ushort _rswdth;
		[FieldOffset(1690)] private RsbgcBuffer _rsbgc;
		[FieldOffset(1696)] private ushort _rsthgt;
		[FieldOffset(1698)] private ushort _rstwdth;
		[FieldOffset(1700)] private RstbgcBuffer _rstbgc;
		[FieldOffset(1706)] private ushort _rehgt;
		[FieldOffset(1708)] private ushort _rewdth;
		[FieldOffset(1710)] private RebgcBuffer _rebgc;
		[FieldOffset(1716)] private ushort _rethgt;
		[FieldOffset(1718)] private ushort _retwdth;
		[FieldOffset(1720)] private RetbgcBuffer _retbgc;
		[FieldOffset(1726)] private ushort _reghgt;
		[FieldOffset(1728)] private ushort _regwdth;
		[FieldOffset(1730)] private RegbgcBuffer _regbgc;
		[FieldOffset(1736)] private ushort _regthgt;
		[FieldOffset(1738)] private ushort _regtwdth;
		[FieldOffset(1740)] private RegtbgcBuffer _regtbgc;
		/// <summary>
		/// Six more ushort pairs follow the repeated groups, filling 1746 to 1757 with no buffer
		/// between them.
		/// </summary>
		[FieldOffset(1746)] private ushort _rsphgt;
		[FieldOffset(1748)] private ushort _rspwdth;
		[FieldOffset(1750)] private ushort _rephgt;
		[FieldOffset(1752)] private ushort _repwdth;
		[FieldOffset(1754)] private ushort _regphgt;
		[FieldOffset(1756)] private ushort _regpwdth;
		[FieldOffset(1758)] private byte _sdrlen;
		[FieldOffset(1759)] private byte _flg55;
		/// <summary>
		/// _uom gets 4 bytes (1760 to 1763), the same room as _uomfr at 818.
		/// </summary>
		[FieldOffset(1760)] private UomBuffer _uom;
		[FieldOffset(1764)] private ushort _amna;
		[FieldOffset(1766)] private byte _flg56;
		[FieldOffset(1767)] private byte _delchgrelopt;
		[FieldOffset(1768)] private byte _ebv;
		[FieldOffset(1769)] private byte _flg57;
		[FieldOffset(1770)] private byte _flg58;
		[FieldOffset(1771)] private byte _scostat;
		[FieldOffset(1772)] private byte _rscstat;
		[FieldOffset(1773)] private ushort _ppis4;
		[FieldOffset(1775)] private byte _flg59;
		[FieldOffset(1776)] private EcccBuffer _eccc;
		[FieldOffset(1778)] private byte _rswc;
		[FieldOffset(1779)] private byte _flg60;
		[FieldOffset(1780)] private ushort _parse;
		[FieldOffset(1782)] private byte _b1rlbl;
		[FieldOffset(1783)] private byte _flg61;
		[FieldOffset(1784)] private byte _flg62;
		[FieldOffset(1785)] private byte _flg63;
		[FieldOffset(1786)] private byte _slstyp;
		[FieldOffset(1787)] private byte _sldtyp;
		[FieldOffset(1788)] private byte _plstyp;
		[FieldOffset(1789)] private byte _pldtyp;
		[FieldOffset(1790)] private ushort _kdmc;
		[FieldOffset(1792)] private ushort _sdmc;
		[FieldOffset(1794)] private byte _slsite;
		[FieldOffset(1795)] private byte _dfm_ptype;
		/// <summary>
		/// Three consecutive ushorts fill 1796 to 1801, directly after the single byte _dfm_ptype.
		/// </summary>
		[FieldOffset(1796)] private ushort _dfm_npback;
		[FieldOffset(1798)] private ushort _dfm_npfwd;
		[FieldOffset(1800)] private ushort _dfm_npxcus;
		[FieldOffset(1802)] private byte _dpst;
		[FieldOffset(1803)] private byte _flg64;
		/// <summary>
		/// _home_iata is given 2 bytes (1804 and 1805).
		/// </summary>
		[FieldOffset(1804)] private HomeIataBuffer _home_iata;
		[FieldOffset(1806)] private byte _flg65;
		[FieldOffset(1807)] private byte _stk_repliref;
		[FieldOffset(1808)] private byte _flg66;
		/// <summary>
		/// _lasn and _last_prtbn are four-byte values at 1809 and 1816. Each ends exactly where the
		/// next single byte begins.
		/// </summary>
		[FieldOffset(1809)] private uint _lasn;
		[FieldOffset(1813)] private byte _flg67;
		[FieldOffset(1814)] private byte _flg68;
		[FieldOffset(1815)] private byte _sdd;
		[FieldOffset(1816)] private uint _last_prtbn;
		[FieldOffset(1820)] private byte _defcusretloc;
		/// <summary>
		/// _defsettlepercent has 2 bytes (1821 and 1822) before the final flag byte.
		/// </summary>
		[FieldOffset(1821)] private DefsettlepercentBuffer _defsettlepercent;
		/// <summary>
		/// _flg69 is the last byte. Its offset 1823 plus its one byte equals the declared Size of
		/// 1824, so the fields reach the end of the record with no unused bytes after them.
		/// </summary>
		[FieldOffset(1823)] private byte _flg69;
	}
}
