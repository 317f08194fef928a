/*
 * Runs each Text writer into a zeroed byte field of fixed length and decodes the result as ASCII,
 * with NUL bytes shown as '~'. The expected strings therefore show which bytes a writer left
 * untouched.
 */
using System.Text;
using Lorlemex.Kernel.Datatypes;
using Xunit;

namespace Lorlemex.Tests.KernelDatatypes;

public class TextTests
{
    private static string Write(System.Action<byte[]> write, int length)
    {
        var field = new byte[length];
        write(field);
        return Encoding.ASCII.GetString(field).Replace('\0', '~');
    }

    [Theory]
    [InlineData("AB", 'L', "AB   ")]
    [InlineData("AB", 'R', "   AB")]
    [InlineData("ABCDEFG", 'L', "ABCDE")]
    [InlineData(null, 'L', "     ")]
    public void Justified_text_is_space_padded_and_cut_to_the_field(string value, char side, string expected)
    {
        var text = Write(f => { if (side == 'L') Text.ToTextLeftJustified(value, f); else Text.ToTextRightJustified(value, f); }, 5);

        Assert.Equal(expected, text);
    }

    [Theory]
    [InlineData("  AB  \0\0", "AB")]
    [InlineData("AB\0CD   ", "AB")]
    [InlineData("\0\0\0\0\0\0\0\0", "")]
    public void Unpadded_text_is_trimmed_and_ends_at_the_first_nul(string stored, string expected)
    {
        var field = Encoding.ASCII.GetBytes(stored);

        Assert.Equal(expected, Text.ToStringUnpadded(field));
        Assert.Equal(expected, field.AsSpan().ToStringUnpadded());
    }

    [Fact]
    public void Null_terminated_text_keeps_room_for_the_nul()
    {
        var field = Encoding.ASCII.GetBytes("XXXXX");

        // A five-byte field holds four characters plus the terminating NUL, so ABCDEFG becomes
        // ABCD followed by 0.
        Text.ToNullTerminatedText("ABCDEFG", field);

        Assert.Equal("ABCD", Text.ToString(field));
        Assert.Equal(0, field[4]);
    }

    [Theory]
    [InlineData("AB", 'R', 0x2d, "----AB")]
    [InlineData(" AB ", 'L', 0x00, "AB~~~~")]
    [InlineData("42", 'R', 0x30, "000042")]
    public void Key_parts_are_justified_with_the_fill_byte(string value, char justify, byte fill, string expected)
    {
        Assert.Equal(expected, Write(f => Text.ToKey(value, f, justify, fill), 6));
    }

    [Theory]
    [InlineData(948, NumericTextFormat.LeftJustified, 4, "948~")]
    [InlineData(7, NumericTextFormat.TextZeroFilled, 4, "0007")]
    [InlineData(7, NumericTextFormat.DecimalRightJustified, 4, "   7")]
    [InlineData(12345, NumericTextFormat.TextZeroFilled, 2, "45")]
    public void Numbers_are_written_in_the_asked_format(ulong value, NumericTextFormat format, int length, string expected)
    {
        Assert.Equal(expected, Write(f => Text.ToText(value, f, format), length));
    }

    [Fact]
    public void Service_number_gives_a_file_name_without_padding()
    {
        var buffer = new byte[4];

        // The left-justified number leaves a trailing NUL that Text.ToString does not carry into
        // the name, giving axis948.adr.
        Text.ToText((ushort)948, buffer, NumericTextFormat.LeftJustified);

        Assert.Equal("axis948.adr", "axis" + Text.ToString(buffer) + ".adr");
    }

    [Fact]
    public void Date_and_time_key_text_is_six_digits_each()
    {
        var when = new DateTime(2024, 3, 9, 14, 5, 7);

        // A date is written as YYMMDD and a time as HHMMSS, six digits each. The zero Date2 gives
        // 000000.
        Assert.Equal("240309", Write(f => Text.ToText(new Date2(when), f, DateTextFormat.TextYYMMDDCopulae), 6));
        Assert.Equal("140507", Write(f => Text.ToText(new Time(when), f, TimeTextFormat.TextHHMMSSColons), 6));
        Assert.Equal("000000", Write(f => Text.ToText(Date2.MinValue, f, DateTextFormat.TextYYMMDDCopulae), 6));
    }
}
