namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Text;

/// <summary>
/// Fixed-width text fields of one byte a character (ASCII), the single-byte counterpart of WText.
/// A field is padded with spaces; a NUL byte ends the text early.
/// </summary>
public static class Text
{
    private const byte Space = 0x20;

    /// <summary>
    /// Decodes the field up to the first NUL, or the whole field if it holds none. Padding is kept.
    /// </summary>
    public static string ToString(Span<byte> text)
    {
        var end = text.IndexOf((byte)0);

        return Encoding.ASCII.GetString(end < 0 ? text : text.Slice(0,end));
    }

    public static string ToStringUnpadded(Span<byte> text)
    {
        return ToString(text).Trim();
    }

    /// <summary>
    /// Free-text notes: the text up to the first NUL, without the trailing padding, so notes can be
    /// joined one after the other.
    /// </summary>
    public static string NotesToString(Span<byte> text)
    {
        return ToString(text).TrimEnd();
    }

    public static void ToTextLeftJustified(string str,Span<byte> dest)
    {
        ToText(str,dest,'L',Space);
    }

    public static void ToTextRightJustified(string str,Span<byte> dest)
    {
        ToText(str,dest,'R',Space);
    }

    /// <summary>
    /// Writes at most dest.Length - 1 characters and NUL fills the rest, so the text always ends
    /// with a NUL.
    /// </summary>
    public static void ToNullTerminatedText(string str,Span<byte> dest)
    {
        dest.Clear();

        if(string.IsNullOrEmpty(str) || dest.Length == 0)
        {
            return;
        }

        var length = Math.Min(str.Length,dest.Length - 1);
        Encoding.ASCII.GetBytes(str.AsSpan(0,length),dest);
    }

    public static void Blank(Span<byte> dest)
    {
        dest.Fill(Space);
    }

    public static void ToKey(string str,Span<byte> dest,char justify)
    {
        ToKey(str,dest,justify,Space);
    }

    /// <summary>
    /// A key part: the value without surrounding spaces, justified 'L' or 'R' in the field, the
    /// rest of the field filled with the fill byte.
    /// </summary>
    public static void ToKey(string str,Span<byte> dest,char justify,byte fill)
    {
        ToText(str?.Trim(),dest,justify,fill);
    }

    /// <summary>
    /// Writes the number as decimal text. LeftJustified puts the digits first and NULs after them;
    /// the right-justified formats pad on the left with spaces or zeros. A number too long for the
    /// field keeps its last digits (its first digits when left-justified).
    /// </summary>
    public static void ToText(ulong value,Span<byte> dest,NumericTextFormat format)
    {
        string digits;
        byte fill;

        switch(format)
        {
            case NumericTextFormat.LeftJustified :
                digits = value.ToString();
                ToText(digits.Length > dest.Length ? digits.Substring(0,dest.Length) : digits,dest,'L',0);
                return;
            case NumericTextFormat.DecimalRightJustified :
                digits = value.ToString();
                fill = Space;
                break;
            case NumericTextFormat.DecimalRightJustifiedZeroFill :
                digits = value.ToString();
                fill = (byte)'0';
                break;
            case NumericTextFormat.HexRightJustified :
                digits = value.ToString("X");
                fill = Space;
                break;
            case NumericTextFormat.HexRightJustifiedZeroFill :
                digits = value.ToString("X");
                fill = (byte)'0';
                break;
            default :
                throw new ArgumentOutOfRangeException(nameof(format),format,null);
        }

        if(digits.Length > dest.Length)
        {
            digits = digits.Substring(digits.Length - dest.Length);
        }

        ToText(digits,dest,'R',fill);
    }

    /// <summary>
    /// Format3 (TextYYMMDDCopulae) writes the six digits YYMMDD with no separators, so keys sort by
    /// date.
    /// </summary>
    public static void ToText(Date2 value,Span<byte> dest,DateTextFormat format)
    {
        switch(format)
        {
            case DateTextFormat.Format3 :
                ToTextLeftJustified(value.ToDigits(),dest);
                break;
            default :
                throw new ArgumentOutOfRangeException(nameof(format),format,null);
        }
    }

    /// <summary>
    /// Format3 (TextHHMMSSColons) writes the six digits HHMMSS; the six-byte key fields have no room
    /// for separators.
    /// </summary>
    public static void ToText(Time value,Span<byte> dest,TimeTextFormat format)
    {
        switch(format)
        {
            case TimeTextFormat.Format3 :
                ToTextLeftJustified(value.ToDigits(),dest);
                break;
            default :
                throw new ArgumentOutOfRangeException(nameof(format),format,null);
        }
    }

    /// <summary>
    /// Fills the field, then places the text, cut to the field length, at its start ('L') or end ('R').
    /// </summary>
    private static void ToText(string str,Span<byte> dest,char justification,byte fill)
    {
        dest.Fill(fill);

        if(string.IsNullOrEmpty(str))
        {
            return;
        }

        var length = Math.Min(str.Length,dest.Length);

        switch(justification)
        {
            case 'L' :
                Encoding.ASCII.GetBytes(str.AsSpan(0,length),dest);
                break;
            case 'R' :
                Encoding.ASCII.GetBytes(str.AsSpan(0,length),dest.Slice(dest.Length - length));
                break;
            default :
                throw new ArgumentException($"Invalid value {justification}",nameof(justification));
        }
    }
}
