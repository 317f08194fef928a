namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A date in four bytes of packed BCD, CC YY MM DD. All zero bytes mean no date.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 4)]
public readonly struct Date
{
    private readonly byte _cc;
    private readonly byte _yy;
    private readonly byte _mm;
    private readonly byte _dd;

    internal Date(int year,int month,int day)
    {
        _cc = Bcdu.ToBcd(year / 100);
        _yy = Bcdu.ToBcd(year % 100);
        _mm = Bcdu.ToBcd(month);
        _dd = Bcdu.ToBcd(day);
    }

    public bool IsZero() => _cc == 0 && _yy == 0 && _mm == 0 && _dd == 0;

    internal int Year => Bcdu.FromBcd(_cc) * 100 + Bcdu.FromBcd(_yy);

    internal int Month => Bcdu.FromBcd(_mm);

    internal int Day => Bcdu.FromBcd(_dd);

    internal Date2 ToDate2() => IsZero() ? default : new Date2(Year,Month,Day);

    public override string ToString() => $"{_cc:X2}{_yy:X2}{_mm:X2}{_dd:X2}";
}
