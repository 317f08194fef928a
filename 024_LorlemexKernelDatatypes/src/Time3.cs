namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A time of day to the minute in two bytes of packed BCD, HH MM.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 2)]
public readonly struct Time3
{
    private readonly byte _hh;
    private readonly byte _mm;

    public bool IsZero() => _hh == 0 && _mm == 0;

    /// <summary>
    /// Implicit, so that a call taking either a Time or a Time3 picks the Time form.
    /// </summary>
    public static implicit operator Time(Time3 value) => new Time(Bcdu.FromBcd(value._hh),Bcdu.FromBcd(value._mm),0);

    public override string ToString() => $"{_hh:X2}{_mm:X2}";
}
