/*
 * Round-trips DateTime values through Date2 or Date plus Time into Clock and back. It also reads
 * packed BCD byte layouts straight into the structs and checks that zero values convert to
 * DateTime.MinValue. Finally it checks each struct's marshalled size in bytes.
 */
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Xunit;

namespace Lorlemex.Tests.KernelDatatypes;

public class DateTimeTypeTests
{
    /// <summary>
    /// Reinterprets the given bytes as T without conversion; MemoryMarshal.Read throws if fewer
    /// bytes than T's size are given.
    /// </summary>
    private static T Read<T>(params byte[] bytes) where T : struct => MemoryMarshal.Read<T>(bytes);

    [Theory]
    [InlineData(2024, 12, 31, 23, 59, 58)]
    [InlineData(1999, 1, 2, 0, 0, 1)]
    public void Date2_and_time_round_trip_a_date_time_through_clock(int y, int mo, int d, int h, int mi, int s)
    {
        var when = new DateTime(y, mo, d, h, mi, s);

        DateTime viaDate2 = new Clock(new Date2(when), new Time(when));
        // A Clock built from a Date converted from a Date2 must give the same DateTime as one
        // built from the Date2 itself.
        DateTime viaDate = new Clock((Date)new Date2(when), new Time(when));

        Assert.Equal(when, viaDate2);
        Assert.Equal(when, viaDate);
        Assert.Equal(new Date2(when), new Clock(new Date2(when), new Time(when)).Date);
    }

    [Fact]
    public void Stored_bytes_are_packed_bcd()
    {
        // Each byte holds two decimal digits. The Clock bytes read 20 24 03 09 14 05 07, which is
        // 2024-03-09 14:05:07. Tod drops the century and seconds, and Time3 holds only the hour
        // and minute, so both give seconds 0.
        var clock = Read<Clock>(0x20, 0x24, 0x03, 0x09, 0x14, 0x05, 0x07);
        var tod = Read<Tod>(0x24, 0x03, 0x09, 0x14, 0x05);
        var time3 = Read<Time3>(0x14, 0x05);

        Assert.Equal(new DateTime(2024, 3, 9, 14, 5, 7), (DateTime)clock);
        Assert.Equal(new DateTime(2024, 3, 9, 14, 5, 0), (DateTime)tod);
        Assert.Equal(new DateTime(2024, 3, 9, 14, 5, 0), (DateTime)new Clock(Read<Date2>(0x24, 0x03, 0x09), time3));
    }

    [Fact]
    public void Zero_values_are_zero_and_give_no_date()
    {
        Assert.True(Date2.MinValue.IsZero());
        Assert.True(new Clock(Date2.MinValue, Time.MinValue).IsZero());
        // A zero date with a default time, and a default Tod, both convert to DateTime.MinValue.
        Assert.Equal(DateTime.MinValue, (DateTime)new Clock(Date2.MinValue, default));
        Assert.Equal(DateTime.MinValue, (DateTime)default(Tod));
        Assert.False(new Date2(DateTime.Today).IsZero());
    }

    [Fact]
    public void Sizes_match_the_record_layouts()
    {
        Assert.Equal(new[] { 4, 3, 3, 2, 7, 5, 1 }, new[]
        {
            Marshal.SizeOf<Date>(), Marshal.SizeOf<Date2>(), Marshal.SizeOf<Time>(), Marshal.SizeOf<Time3>(),
            Marshal.SizeOf<Clock>(), Marshal.SizeOf<Tod>(), Marshal.SizeOf<Bcdu>()
        });
    }
}
