using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    // The fixed-buffer field types of TXAC_SCA0.cs, one per field. Each is as long as the gap from
    // its field's offset to the next field's (the last one runs to the record's 1,824 bytes).
    // FixedElementField is the first element; the indexer and GetPinnableReference give the
    // field the `_x[i]` and `fixed (byte* p = _x)` forms of a C# fixed buffer.

    /// <summary>_adr: 60 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 60)]
    internal struct AdrBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_alcacert: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct AlcacertBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_avedn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct AvednBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cba: 24 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CbaBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbano: 11 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 11)]
    internal struct CbanoBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbb: 20 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CbbBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbn: 28 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct CbnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbs: 8 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CbsBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cnn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct CnnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_crc: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct CrcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CscaBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CsccaBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscqa: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CscqaBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscrd: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct CscrdBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscus: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CscusBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csdca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CsdcaBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csdt: 150 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 150)]
    internal struct CsdtBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csloc: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct CslocBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp10: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct Csp10Buffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp6: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct Csp6Buffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp7: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct Csp7Buffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp8: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct Csp8Buffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp9: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct Csp9Buffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_defsettlepercent: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct DefsettlepercentBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_dtx: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct DtxBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ean13pfx: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct Ean13pfxBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ean: 13 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 13)]
    internal struct EanBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_eccc: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct EcccBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_edipr: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct EdiprBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_edref: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct EdrefBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_home_iata: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct HomeIataBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_kfdis: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct KfdisBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_kitlt: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct KitltBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcall: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LcallBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcc: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LccBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LcnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcr: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct LcrBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ldn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LdnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ldnno: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LdnnoBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgbnm: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LgbnmBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgrcn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LgrcnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgrtn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LgrtnBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lir: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct LirBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lpino: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LpinoBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lpo: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LpoBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsbnr: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LsbnrBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsi: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LsiBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lso: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LsoBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsr: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LsrBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lwon: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct LwonBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_miv: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct MivBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_mmp: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct MmpBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_mvar: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct MvarBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_namaa: 180 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 180)]
    internal struct NamaaBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_nda: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct NdaBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ndapl: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct NdaplBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ndasl: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct NdaslBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ocsa: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct OcsaBuffer { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oilpg: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct OilpgBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oilqb: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OilqbBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oir: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct OirBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ponp: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct PonpBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_pons2: 7 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 7)]
    internal struct Pons2Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_pons: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct PonsBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rebgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RebgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_regbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RegbgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_regtbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RegtbgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res1: 33 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 33)]
    internal struct Res1Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res2: 32 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Res2Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res3: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct Res3Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res3a: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct Res3aBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res4: 169 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 169)]
    internal struct Res4Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res5: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Res5Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res6: 35 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 35)]
    internal struct Res6Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res8: 100 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    internal struct Res8Buffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_retbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RetbgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rsbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RsbgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rstbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct RstbgcBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_sdid: 15 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 15)]
    internal struct SdidBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_slafs: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct SlafsBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_soafs: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct SoafsBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_sopolval: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct SopolvalBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_tel: 30 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 30)]
    internal struct TelBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_uom: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct UomBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_uomfr: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct UomfrBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_vat: 30 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 30)]
    internal struct VatBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_xjci: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct XjciBuffer { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }
}
