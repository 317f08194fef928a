namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A date in three bytes of packed BCD, YY MM DD. All zero bytes mean no date. Two-digit years
/// below 50 are read as 20YY, the others as 19YY.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 3)]
public readonly struct Date2
{
    private readonly byte _yy;
    private readonly byte _mm;
    private readonly byte _dd;

    public static readonly Date2 MinValue = default;

    public Date2(DateTime value)
    {
        _yy = Bcdu.ToBcd(value.Year % 100);
        _mm = Bcdu.ToBcd(value.Month);
        _dd = Bcdu.ToBcd(value.Day);
    }

    internal Date2(int year,int month,int day)
    {
        _yy = Bcdu.ToBcd(year % 100);
        _mm = Bcdu.ToBcd(month);
        _dd = Bcdu.ToBcd(day);
    }

    public bool IsZero() => _yy == 0 && _mm == 0 && _dd == 0;

    internal int Year
    {
        get
        {
            var yy = Bcdu.FromBcd(_yy);

            return yy < 50 ? 2000 + yy : 1900 + yy;
        }
    }

    internal int Month => Bcdu.FromBcd(_mm);

    internal int Day => Bcdu.FromBcd(_dd);

    /// <summary>
    /// The six digits YYMMDD as stored.
    /// </summary>
    internal string ToDigits() => $"{_yy:X2}{_mm:X2}{_dd:X2}";

    public static explicit operator Date(Date2 value) => value.IsZero() ? default : new Date(value.Year,value.Month,value.Day);

    public override string ToString() => ToDigits();
}
