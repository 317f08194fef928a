#pragma warning disable CS8981 // the field types keep the short lower-case names the record declares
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
    internal struct dec { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_alcacert: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct ded { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_avedn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dee { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cba: 24 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct def { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbano: 11 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 11)]
    internal struct deg { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbb: 20 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct deh { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbn: 28 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct dei { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cbs: 8 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct dej { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cnn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dek { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_crc: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct del { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dem { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct den { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscqa: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct deo { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscrd: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dep { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_cscus: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct deq { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csdca: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct der { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csdt: 150 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 150)]
    internal struct des { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csloc: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct det { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp10: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct deu { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp6: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dev { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp7: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dew { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp8: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dex { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_csp9: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dey { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_defsettlepercent: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dez { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_dtx: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dfa { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ean13pfx: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dfb { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ean: 13 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 13)]
    internal struct dfc { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_eccc: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfd { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_edipr: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dfe { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_edref: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dff { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_home_iata: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfg { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_kfdis: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfh { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_kitlt: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfi { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcall: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfj { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcc: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfk { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfl { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lcr: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfm { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ldn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfn { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ldnno: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfo { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgbnm: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfp { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgrcn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfq { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lgrtn: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfr { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lir: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dfs { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lpino: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dft { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lpo: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfu { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsbnr: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfv { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsi: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfw { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lso: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfx { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lsr: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfy { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_lwon: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dfz { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_miv: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct dga { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_mmp: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dgb { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_mvar: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgc { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_namaa: 180 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 180)]
    internal struct dgd { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_nda: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dge { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ndapl: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgf { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ndasl: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgg { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ocsa: 20 bytes (10 ushort).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct dgh { public ushort FixedElementField; [UnscopedRef] public ref ushort this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref ushort GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oilpg: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgi { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oilqb: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct dgj { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_oir: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgk { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_ponp: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dgl { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_pons2: 7 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 7)]
    internal struct dgm { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_pons: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dgn { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rebgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dgo { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_regbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dgp { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_regtbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dgq { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res1: 33 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 33)]
    internal struct dgr { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res2: 32 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct dgs { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res3: 10 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)]
    internal struct dgt { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res3a: 2 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct dgu { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res4: 169 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 169)]
    internal struct dgv { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res5: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct dgw { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res6: 35 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 35)]
    internal struct dgx { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_res8: 100 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    internal struct dgy { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_retbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dgz { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rsbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dha { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_rstbgc: 6 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 6)]
    internal struct dhb { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_sdid: 15 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 15)]
    internal struct dhc { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_slafs: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dhd { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_soafs: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dhe { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_sopolval: 5 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 5)]
    internal struct dhf { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_tel: 30 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 30)]
    internal struct dhg { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_uom: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct dhh { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_uomfr: 4 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct dhi { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_vat: 30 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 30)]
    internal struct dhj { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }

    /// <summary>_xjci: 3 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    internal struct dhk { public byte FixedElementField; [UnscopedRef] public ref byte this[int i] => ref Unsafe.Add(ref FixedElementField, i); [UnscopedRef] public ref byte GetPinnableReference() => ref FixedElementField; }
}
