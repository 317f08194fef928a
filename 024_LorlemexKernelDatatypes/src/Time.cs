namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A time of day in three bytes of packed BCD, HH MM SS.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 3)]
public readonly struct Time
{
    private readonly byte _hh;
    private readonly byte _mm;
    private readonly byte _ss;

    public static readonly Time MinValue = default;

    public Time(DateTime value) : this(value.Hour,value.Minute,value.Second)
    {
    }

    internal Time(int hour,int minute,int second)
    {
        _hh = Bcdu.ToBcd(hour);
        _mm = Bcdu.ToBcd(minute);
        _ss = Bcdu.ToBcd(second);
    }

    public bool IsZero() => _hh == 0 && _mm == 0 && _ss == 0;

    internal TimeSpan ToTimeSpan() => new TimeSpan(Bcdu.FromBcd(_hh),Bcdu.FromBcd(_mm),Bcdu.FromBcd(_ss));

    /// <summary>
    /// The six digits HHMMSS as stored.
    /// </summary>
    internal string ToDigits() => $"{_hh:X2}{_mm:X2}{_ss:X2}";

    public override string ToString() => ToDigits();
}
