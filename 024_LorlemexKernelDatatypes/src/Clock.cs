namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A date and time in seven bytes: a Date (CCYYMMDD) then a Time (HHMMSS). A zero date means no
/// date and time.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack = 1,Size = 7)]
public readonly struct Clock
{
    private readonly global::Lorlemex.Kernel.Datatypes.Date _date;
    private readonly Time _time;

    public Clock(Date2 date,Time time) : this((global::Lorlemex.Kernel.Datatypes.Date)date,time)
    {
    }

    public Clock(global::Lorlemex.Kernel.Datatypes.Date date,Time time)
    {
        _date = date;
        _time = time;
    }

    public Date2 Date => _date.ToDate2();

    public bool IsZero() => _date.IsZero() && _time.IsZero();

    /// <summary>
    /// A clock without a date gives DateTime.MinValue.
    /// </summary>
    public static implicit operator DateTime(Clock value)
    {
        if(value._date.IsZero())
        {
            return DateTime.MinValue;
        }

        return new DateTime(value._date.Year,value._date.Month,value._date.Day) + value._time.ToTimeSpan();
    }

    public override string ToString() => $"{_date}{_time}";
}
