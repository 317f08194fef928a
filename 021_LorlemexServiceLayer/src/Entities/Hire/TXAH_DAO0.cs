using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// 128-byte contact record: 10 + 30 + 20 + 68 = 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAH_DAO0
    {
        [FieldOffset(0)  ] /*  0(  10)*/ private fixed byte _ref    [10];
        [FieldOffset(10) ] /* 10(  30)*/ private fixed byte _name   [30];
        [FieldOffset(40) ] /* 40(  20)*/ private fixed byte _mobile [20];
        [FieldOffset(60) ] /* 60(  68)*/ private fixed byte _sp1    [68];


/*! @brief  RecordBase description field [10] ptr */
public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);/**< RecordBase description field [10] [10] */

/*! @brief  name field [30] ptr */
public Span<byte> Name => MemoryMarshal.CreateSpan(ref _name[0], 30);/**< name field [30] */

/// <summary>
/// Mobile is kept as 20 raw bytes rather than a number, so leading zeros and symbols survive.
/// </summary>
public Span<byte> Mobile => MemoryMarshal.CreateSpan(ref _mobile[0], 20);

/* pad to 128 bytes ptr */
public Span<byte> Sp1  => MemoryMarshal.CreateSpan(ref _sp1[0], 68);/**<   [68] */
}
}
