namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A time stamp to the minute in five bytes: a Date2 (YYMMDD) then a Time3 (HHMM).
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 5)]
public readonly struct Tod
{
    private readonly Date2 _date;
    private readonly Time3 _time;

    public bool IsZero() => _date.IsZero() && _time.IsZero();

    /// <summary>
    /// A stamp without a date gives DateTime.MinValue.
    /// </summary>
    public static explicit operator DateTime(Tod value)
    {
        if(value._date.IsZero())
        {
            return DateTime.MinValue;
        }

        return new DateTime(value._date.Year,value._date.Month,value._date.Day) + ((Time)value._time).ToTimeSpan();
    }

    public override string ToString() => $"{_date}{_time}";
}
